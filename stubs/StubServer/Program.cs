// Stand-in for the program's servers (translation, configuration, WhatsApp script, announcements,
// updates, licence, WhatsApp Web and Google Maps): a small HttpListener on 127.0.0.1:8085 that
// serves the files of the www folder beside it and answers the endpoints the program calls.
// The licence endpoints always refuse. WhatsApp Web's sends are appended to envios.log beside
// the server; a number that www/whatsapp/numeros.txt does not list is refused as not found.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

internal static class Program
{
    private static string root;

    private static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8085/";
        root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www");
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("Servidor stub em " + prefix);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Handle(context);
            }
            catch (Exception ex)
            {
                Log("Erro: " + ex.Message);
                try
                {
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }
    }

    private static void Handle(HttpListenerContext context)
    {
        string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
        Log(context.Request.HttpMethod + " " + context.Request.RawUrl);
        switch (path)
        {
            case "/validar_usuario.php":
            case "/validar_hwid.php":
                Reply(context, 200, "application/json", "{\"status\":\"error\",\"mensagem\":\"Licença não encontrada.\"}");
                return;
            case "/api/resethw.php":
                Reply(context, 200, "application/json", "{\"resposta\":{\"dados\":{\"status\":\"error\",\"mensagem\":\"Troca de máquina recusada: licença não encontrada.\"}}}");
                return;
            case "/WhatsappAPI/getLastModification.php":
                Reply(context, 200, "text/plain", File.GetLastWriteTimeUtc(Path.Combine(root, "WhatsappAPI", "wppconnect-wa.js")).ToString("yyyy-MM-dd HH:mm:ss"));
                return;
            case "/whatsapp/envio":
                Send(context);
                return;
        }
        string file = Path.GetFullPath(Path.Combine(root, path.TrimStart('/')));
        if (Directory.Exists(file))
        {
            file = Path.Combine(file, "index.html");
        }
        if (!file.StartsWith(root) || !File.Exists(file))
        {
            Reply(context, 404, "text/plain", "não encontrado");
            return;
        }
        Reply(context, 200, ContentType(file), File.ReadAllBytes(file));
    }

    // One send from the WhatsApp Web stand-in: who, what kind, the text or file name, the caption
    // and, for a file, the size of the data it carried.
    private static void Send(HttpListenerContext context)
    {
        NameValueCollection form;
        using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
        {
            form = HttpUtility.ParseQueryString(reader.ReadToEnd());
        }
        string to = form["para"] ?? "";
        if (!File.ReadAllLines(Path.Combine(root, "whatsapp", "numeros.txt")).Any(line => line.Trim() == to))
        {
            Reply(context, 404, "text/plain", "não encontrado");
            return;
        }
        string data = form["dados"] ?? "";
        int comma = data.IndexOf(',');
        string size = comma < 0 ? "" : Convert.FromBase64String(data.Substring(comma + 1)).Length + " bytes";
        string entry = string.Join("\t", new[] { to, form["tipo"], form["texto"], form["legenda"], size }.Select(value => (value ?? "").Replace("\r", "").Replace("\n", "\\n").Replace("\t", " ")));
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "envios.log"), entry + "\n", new UTF8Encoding(false));
        Log("Envio: " + entry);
        Reply(context, 200, "application/json", "{\"ack\":1}");
    }

    // The console may be gone when the caller that started the server has ended.
    private static void Log(string text)
    {
        try
        {
            Console.WriteLine(text);
        }
        catch (Exception)
        {
        }
    }

    private static string ContentType(string file)
    {
        switch (Path.GetExtension(file).ToLower())
        {
            case ".xml":
                return "text/xml; charset=utf-8";
            case ".js":
                return "application/javascript; charset=utf-8";
            case ".html":
                return "text/html; charset=utf-8";
            case ".json":
                return "application/json; charset=utf-8";
            default:
                return "text/plain; charset=utf-8";
        }
    }

    private static void Reply(HttpListenerContext context, int status, string type, string text)
    {
        Reply(context, status, type + "; charset=utf-8", Encoding.UTF8.GetBytes(text));
    }

    private static void Reply(HttpListenerContext context, int status, string type, byte[] data)
    {
        context.Response.StatusCode = status;
        context.Response.ContentType = type;
        context.Response.AddHeader("Access-Control-Allow-Origin", "*");
        context.Response.ContentLength64 = data.Length;
        context.Response.OutputStream.Write(data, 0, data.Length);
        context.Response.Close();
    }
}
