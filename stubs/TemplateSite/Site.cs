/*
 * Stand-in for the template web site, on 127.0.0.1 only: config.json (every ribbon and side-pane
 * key to a page here), /pages/<key> (the template files, each a link that calls
 * window.external.DownLoadFiles), /files/<name> (404 for an absent file) and the usage log.
 * Each request is printed with its ClientID header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace TemplateSite
{
    public class Site
    {
        public const string LogPath = "/api/officeZhushou";
        private readonly HttpListener listener = new HttpListener();
        private readonly string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");

        /// <summary>Each request's path and ClientID header, oldest first.</summary>
        public List<KeyValuePair<string, string>> Requests { get; } = new List<KeyValuePair<string, string>>();

        public Site(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string path = context.Request.Url.AbsolutePath;
                string clientId = context.Request.Headers["ClientID"];
                lock (Requests)
                {
                    Requests.Add(new KeyValuePair<string, string>(path, clientId));
                }
                Console.WriteLine("GET " + path + " ClientID=" + clientId);
                Answer(context.Response, path, "http://" + context.Request.Url.Authority);
            }
        }

        private void Answer(HttpListenerResponse response, string path, string site)
        {
            byte[] body;
            string file = Path.Combine(root, "files", Path.GetFileName(Uri.UnescapeDataString(path)));
            if (path == "/config.json")
            {
                body = File.ReadAllBytes(Path.Combine(root, "config.json"));
                response.ContentType = "application/json";
            }
            else if (path.StartsWith("/pages/"))
            {
                var links = Directory.GetFiles(Path.Combine(root, "files")).Select(Path.GetFileName).OrderBy(n => n)
                    .Select(n => "<li><a href=\"javascript:window.external.DownLoadFiles('" + site + "/files/" + Uri.EscapeDataString(n) + "')\">" + n + "</a></li>");
                body = Encoding.UTF8.GetBytes("<html><body><h1>" + path.Substring(7) + "</h1><ul>" + string.Concat(links) + "</ul></body></html>");
                response.ContentType = "text/html; charset=utf-8";
            }
            else if (path.StartsWith("/files/") && File.Exists(file))
            {
                body = File.ReadAllBytes(file);
            }
            else if (path == LogPath)
            {
                body = Encoding.UTF8.GetBytes("ok");
            }
            else
            {
                response.StatusCode = 404;
                body = Encoding.UTF8.GetBytes("not found");
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
