// Stand-in for the company's web server, which cannot be had here. It serves what the program asks
// of it on 127.0.0.1: GET / (is it up), GET /banner.png and GET /version from the files beside it,
// and POST /checkin, whose fields it prints and appends to checkin.log beside it.
// Usage: CompanyServer.exe [port]   (default 8085)
using System;
using System.IO;
using System.Net;
using System.Text;

namespace CompanyServer
{
    class Program
    {
        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8085";
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath;
                byte[] body = new byte[0];
                if (context.Request.HttpMethod == "POST" && path == "/checkin")
                {
                    string fields;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    {
                        fields = WebUtility.UrlDecode(reader.ReadToEnd());
                    }
                    Console.WriteLine("checkin: " + fields);
                    File.AppendAllText(Path.Combine(dir, "checkin.log"), DateTime.Now.ToString("s") + " " + fields + Environment.NewLine);
                }
                else if (path == "/banner.png")
                {
                    body = File.ReadAllBytes(Path.Combine(dir, "banner.png"));
                }
                else if (path == "/version")
                {
                    body = Encoding.UTF8.GetBytes(File.ReadAllText(Path.Combine(dir, "version.txt")));
                }
                else if (path != "/")
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
