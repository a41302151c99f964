/*
 * Starts the template site on the port in the first argument, or on 8765 if there is none, and
 * then blocks forever.
 */
using System;
using System.Threading;

namespace TemplateSite
{
    public static class Program
    {
        /// <summary>TemplateSite.exe [port]: serves until it is stopped.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            new Site(port).Start();
            Console.WriteLine("Template site on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
