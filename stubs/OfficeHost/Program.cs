/*
 * Stand-in for Office and for regasm:
 *   OfficeHost register|unregister <OfficeAddin.dll>   calls the assembly's COM (un)register functions
 *   OfficeHost Excel|Word|PowerPoint                   opens that host with its registered add-ins
 * Typed lines then do what a user does: click <button Id>, pane <tile caption>,
 * external <Method> <args...> (the page's window.external call).
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace OfficeHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 2 && (args[0] == "register" || args[0] == "unregister"))
            {
                Register(args[1], args[0] == "register");
                Console.WriteLine(args[0] + "ed " + args[1]);
                return 0;
            }
            if (args.Length != 1 || Array.IndexOf(HostForm.Hosts, args[0]) < 0)
            {
                Console.Error.WriteLine("usage: OfficeHost register|unregister DLL | OfficeHost Excel|Word|PowerPoint");
                return 2;
            }
            var host = new HostForm(args[0]);
            host.Shown += (s, e) =>
            {
                host.LoadRegisteredAddins();
                new Thread(() => ReadCommands(host)) { IsBackground = true }.Start();
            };
            Application.Run(host);
            return 0;
        }

        /// <summary>As regasm does: each type's [ComRegisterFunction] or [ComUnregisterFunction].</summary>
        public static void Register(string path, bool register)
        {
            var attribute = register ? typeof(ComRegisterFunctionAttribute) : typeof(ComUnregisterFunctionAttribute);
            foreach (var type in Assembly.LoadFrom(path).GetExportedTypes())
            {
                foreach (var method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.IsDefined(attribute, false))
                    {
                        method.Invoke(null, new object[] { type });
                    }
                }
            }
        }

        private static void ReadCommands(HostForm host)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string command = line;
                host.Invoke((Action)(() => Console.WriteLine(host.Execute(command))));
            }
            host.Invoke((Action)host.Close);
        }
    }
}
