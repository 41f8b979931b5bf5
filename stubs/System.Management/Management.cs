// Stand-in for System.Management (WMI), which does not run under Mono: the classes and members
// that the program calls, answering Win32_Processor (Name, ProcessorId) and Win32_OperatingSystem
// (TotalVisibleMemorySize, in KB) from /proc/cpuinfo, /proc/meminfo and /etc/machine-id.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            // A property missing from the dictionary throws KeyNotFoundException here, where
            // System.Management throws a ManagementException.
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(string className)
        {
            objects = new List<ManagementObject>();
            switch (className.ToLowerInvariant())
            {
                case "win32_processor":
                    objects.Add(new ManagementObject(new Dictionary<string, object>
                    {
                        { "Name", ReadField("/proc/cpuinfo", "model name") },
                        { "ProcessorId", File.ReadAllText("/etc/machine-id").Trim().ToUpperInvariant() }
                    }));
                    break;
                case "win32_operatingsystem":
                    string total = ReadField(Environment.GetEnvironmentVariable("WMI_MEMINFO") ?? "/proc/meminfo", "MemTotal");
                    // TotalVisibleMemorySize is a string here, the first word of the MemTotal
                    // line, where WMI gives an unsigned 64-bit number.
                    objects.Add(new ManagementObject(new Dictionary<string, object>
                    {
                        { "TotalVisibleMemorySize", total.Split(' ')[0] }
                    }));
                    break;
                default:
                    throw new ManagementException("Classe inválida: " + className);
            }
        }

        private static string ReadField(string path, string name)
        {
            // A file with no line starting with the name throws InvalidOperationException from
            // First, which the real classes never do.
            string line = File.ReadLines(path).First(text => text.StartsWith(name));
            return line.Substring(line.IndexOf(':') + 1).Trim();
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class SelectQuery
    {
        public SelectQuery(string queryOrClassName)
        {
            string[] words = queryOrClassName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, word => word.Equals("from", StringComparison.OrdinalIgnoreCase));
            ClassName = from >= 0 ? words[from + 1] : queryOrClassName.Trim();
        }

        public string ClassName { get; private set; }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly SelectQuery query;

        public ManagementObjectSearcher(SelectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectSearcher(string queryString) : this(new SelectQuery(queryString))
        {
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(query.ClassName);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(className);
        }

        public void Dispose()
        {
        }
    }
}
