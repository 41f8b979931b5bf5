using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the tests' form code on one UI thread with a message loop, starts the stub server, and
/// answers the message boxes that the program shows, keeping their texts.
/// </summary>
public static class Harness
{
    public static readonly List<string> Messages = new List<string>();

    public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

    // Answers for the input boxes and the file dialogs, in order; none left cancels.
    public static readonly Queue<string> Inputs = new Queue<string>();

    public static readonly Queue<string> Files = new Queue<string>();

    // Answers any other modal form (input boxes, the program's own dialogs); true when handled.
    public static Func<Form, bool> OtherForms = form => false;

    private static Control marshal;

    private static Process server;

    public static string Root
    {
        get
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            return folder;
        }
    }

    public static string StubWww
    {
        get { return Path.Combine(Root, "stubs", "StubServer", "bin", "Debug", "net48", "www"); }
    }

    /// <summary>The URLs that the BROWSER stand-in received, waiting until count arrived.</summary>
    public static List<string> OpenedUrls(int count)
    {
        string log = Environment.GetEnvironmentVariable("BROWSER_LOG") ?? "/tmp/tormeza-browser.log";
        for (int i = 0; i < 100; i++)
        {
            if (File.Exists(log) && File.ReadAllLines(log).Length >= count)
            {
                break;
            }
            Thread.Sleep(100);
        }
        return File.Exists(log) ? File.ReadAllLines(log).ToList() : new List<string>();
    }

    public static int OpenedCount()
    {
        string log = Environment.GetEnvironmentVariable("BROWSER_LOG") ?? "/tmp/tormeza-browser.log";
        return File.Exists(log) ? File.ReadAllLines(log).Length : 0;
    }

    /// <summary>A private field or property of the program's object, as the form holds it.</summary>
    public static T Get<T>(object owner, string name)
    {
        Type type = owner.GetType();
        while (type != null)
        {
            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
            PropertyInfo property = type.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (property != null)
            {
                return (T)property.GetValue(owner);
            }
            type = type.BaseType;
        }
        throw new MissingMemberException(owner.GetType().Name, name);
    }

    private static T Private<T>(object owner, string name)
    {
        return (T)owner.GetType().BaseType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>Pumps the UI thread until the condition holds, for up to ten seconds.</summary>
    public static void WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 200 && !Ui(condition); i++)
        {
            Pump(50);
        }
    }

    /// <summary>Calls a private method of the program's object, as its event would.</summary>
    public static object Call(object owner, string name, params object[] args)
    {
        Type type = owner.GetType();
        while (type != null)
        {
            MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            if (method != null)
            {
                return method.Invoke(owner, args);
            }
            type = type.BaseType;
        }
        throw new MissingMethodException(owner.GetType().Name, name);
    }

    public static void Ui(Action action)
    {
        Start();
        Exception error = null;
        marshal.Invoke(new Action(() =>
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                error = ex;
            }
        }));
        if (error != null)
        {
            throw new Exception(error.Message, error);
        }
    }

    public static T Ui<T>(Func<T> func)
    {
        T result = default(T);
        Ui(() => { result = func(); });
        return result;
    }

    private static MenuPrincipal lastMenu;

    /// <summary>
    /// Creates the main menu and runs its Load, as the login's success does. The previous one is
    /// disposed (closing it would end the program), so one menu's timers run at a time.
    /// </summary>
    public static MenuPrincipal NewMenu()
    {
        StartServer();
        Start();
        Answers.Clear();
        Inputs.Clear();
        Files.Clear();
        OtherForms = form => false;
        return Ui(() =>
        {
            if (lastMenu != null)
            {
                lastMenu.Dispose();
            }
            lastMenu = new MenuPrincipal();
            lastMenu.Show();
            return lastMenu;
        });
    }

    public static void StartServer()
    {
        if (Answers2("http://127.0.0.1:8085/Avisos/TormeZa23F.txt"))
        {
            return;
        }
        string exe = Path.Combine(Root, "stubs", "StubServer", "bin", "Debug", "net48", "StubServer.exe");
        server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
        server.OutputDataReceived += (sender, e) => { };
        server.BeginOutputReadLine();
        AppDomain.CurrentDomain.DomainUnload += (sender, e) => StopServer();
        for (int i = 0; i < 100 && !Answers2("http://127.0.0.1:8085/Avisos/TormeZa23F.txt"); i++)
        {
            Thread.Sleep(100);
        }
    }

    public static void StopServer()
    {
        if (server != null && !server.HasExited)
        {
            server.Kill();
            server.WaitForExit();
        }
        server = null;
    }

    private static bool Answers2(string url)
    {
        try
        {
            new WebClient().DownloadString(url);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>Pumps the UI thread's messages for the milliseconds given.</summary>
    public static void Pump(int milliseconds)
    {
        Ui(() => ServiceHelpers.WaitWithEvents(milliseconds));
    }

    private static void Start()
    {
        if (marshal != null)
        {
            return;
        }
        // The settings come from the entry program's config, here the test runner's, so the
        // program's own config (the stub server's addresses) is handed to them.
        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(MenuPrincipal).Assembly.Location);
        System.Configuration.ClientSettingsSection section = (System.Configuration.ClientSettingsSection)config.GetSection("applicationSettings/TormeZa.My.MySettings");
        foreach (System.Configuration.SettingElement setting in section.Settings)
        {
            TormeZa.My.MySettings.Default[setting.Name] = setting.Value.ValueXml.InnerText;
        }
        ManualResetEvent ready = new ManualResetEvent(false);
        Thread thread = new Thread(() =>
        {
            marshal = new Control();
            marshal.CreateControl();
            System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
            watcher.Tick += (sender, e) => AnswerDialogs();
            watcher.Start();
            ready.Set();
            Application.Run();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.WaitOne();
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => Stop(thread);
    }

    // Ends the UI thread and the stub server before the runtime's teardown, so that no form
    // paints or ticks while System.Drawing's exit handler runs the finalizers.
    private static void Stop(Thread thread)
    {
        marshal.BeginInvoke(new Action(() =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Application.ExitThread();
        }));
        thread.Join(5000);
        StopServer();
    }

    private static readonly HashSet<Form> handled = new HashSet<Form>();

    // Each dialog is answered once, after the watcher's tick has returned, so that an answer may
    // open a dialog of its own and have it answered too.
    private static void AnswerDialogs()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (form.Visible && form.Modal && handled.Add(form))
            {
                // Hiding ends this showing, so the same form shown again is answered again.
                form.VisibleChanged += (sender, e) => handled.Remove(form);
                form.BeginInvoke(new Action(() => Answer(form)));
            }
        }
    }

    private static void Answer(Form form)
    {
        if (form.GetType().Name == "MessageBoxForm")
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo buttons = form.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
            Messages.Add((string)text.GetValue(form));
            MessageBoxButtons kind = (MessageBoxButtons)buttons.GetValue(form);
            form.DialogResult = kind == MessageBoxButtons.OK ? DialogResult.OK : (Answers.Count > 0 ? Answers.Dequeue() : DialogResult.No);
            form.Close();
        }
        else if (form.GetType().Name == "DialogForm")
        {
            FileDialog dialog = (FileDialog)form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            string file = Files.Count > 0 ? Files.Dequeue() : "";
            if (file == "")
            {
                Private<Button>(dialog, "cancelButton").PerformClick();
            }
            else
            {
                Private<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Private<Button>(dialog, "openSaveButton").PerformClick();
            }
        }
        else if (form.GetType() == typeof(Form) && form.Controls.OfType<TextBox>().Count() == 1 && form.Controls.OfType<Button>().Any(button => button.Text == "OK"))
        {
            string input = Inputs.Count > 0 ? Inputs.Dequeue() : null;
            form.Controls.OfType<TextBox>().Single().Text = input ?? "";
            form.Controls.OfType<Button>().Single(button => button.Text == (input == null ? "Cancel" : "OK")).PerformClick();
        }
        else
        {
            try
            {
                OtherForms(form);
            }
            catch (Exception ex)
            {
                Messages.Add("ERRO NO TESTE: " + ex.Message);
                form.Close();
            }
        }
    }
}
