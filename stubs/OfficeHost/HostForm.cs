/*
 * Stand-in for an Office application window: holds the host's stand-in Application, loads the
 * add-ins registered for it, lays out their ribbon tabs, raises OnRibbonLoaded and docks their
 * task panes at the right.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;

namespace OfficeHost
{
    public class HostForm : Form, IRibbonUI
    {
        public static readonly string[] Hosts = { "Excel", "Word", "PowerPoint" };
        private static readonly ADXRibbons[] Ribbons = { ADXRibbons.msrExcelWorkbook, ADXRibbons.msrWordDocument, ADXRibbons.msrPowerPointPresentation };
        private static readonly ADXOfficeHostApp[] Apps = { ADXOfficeHostApp.ohaExcel, ADXOfficeHostApp.ohaWord, ADXOfficeHostApp.ohaPowerPoint };

        private readonly int host;
        private readonly TabControl ribbon = new TabControl { Dock = DockStyle.Top, Height = 150 };
        private readonly Dictionary<string, ADXRibbonButton> buttons = new Dictionary<string, ADXRibbonButton>();

        public HostForm(string hostName)
        {
            host = Array.IndexOf(Hosts, hostName);
            Text = hostName;
            Size = new Size(1200, 700);
            Application = host == 0 ? new Microsoft.Office.Interop.Excel.Application()
                : host == 1 ? (object)new Microsoft.Office.Interop.Word.Application()
                : new Microsoft.Office.Interop.PowerPoint.Application();
            // The only built-in tab is Home, so an add-in tab whose IdMso names another built-in
            // tab, such as TabInsert, gets a tab of its own here instead of joining that one, as
            // it would in Office.
            ribbon.TabPages.Add("TabHome", "开始");
            Controls.Add(ribbon);
        }

        public object Application { get; }

        public List<Form> Panes { get; } = new List<Form>();

        /// <summary>Each add-in under HKCU\Software\Microsoft\Office\(host)\Addins with LoadBehavior 3.</summary>
        public void LoadRegisteredAddins()
        {
            using (var addins = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office\" + Hosts[host] + @"\Addins"))
            {
                foreach (var progId in addins?.GetSubKeyNames() ?? new string[0])
                {
                    using (var key = addins.OpenSubKey(progId))
                    {
                        // Only add-ins loaded at startup are loaded; add-ins with other
                        // LoadBehavior values, such as load on demand, are skipped, whereas Office
                        // can load these later.
                        if (Convert.ToInt32(key.GetValue("LoadBehavior")) != 3)
                        {
                            continue;
                        }
                        // The assembly is taken from the CodeBase value under the Addins key
                        // itself, whereas Office finds the add-in's class through its COM
                        // registration for the ProgID; an assembly that exports no type with that
                        // ProgID makes First throw.
                        var type = Assembly.LoadFrom((string)key.GetValue("CodeBase")).GetExportedTypes()
                            .First(t => string.Equals(ADXAddinModule.ProgIdOf(t), progId, StringComparison.OrdinalIgnoreCase));
                        LoadAddin((ADXAddinModule)Activator.CreateInstance(type));
                    }
                }
            }
        }

        public void LoadAddin(ADXAddinModule module)
        {
            module.OnConnection(Application);
            var components = module.GetContainer().Components.OfType<object>().ToList();
            foreach (var tab in components.OfType<ADXRibbonTab>().Where(t => (t.Ribbons & Ribbons[host]) != 0))
            {
                var page = tab.IdMso != null ? ribbon.TabPages[tab.IdMso] : null;
                if (page == null)
                {
                    ribbon.TabPages.Add(tab.Id, tab.Caption);
                    page = ribbon.TabPages[tab.Id];
                }
                var groups = page.Controls.OfType<FlowLayoutPanel>().FirstOrDefault();
                if (groups == null)
                {
                    groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                    page.Controls.Add(groups);
                }
                foreach (var group in tab.Controls)
                {
                    var box = new GroupBox { Text = group.Caption.Trim(), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var row = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
                    foreach (ADXRibbonButton button in group.Controls)
                    {
                        buttons[button.Id] = button;
                        var control = new Button { Text = button.Caption.Trim(), Image = ToImage(button.Glyph), TextImageRelation = TextImageRelation.ImageAboveText, Size = new Size(90, 80) };
                        control.Click += (s, e) => button.Click(false);
                        row.Controls.Add(control);
                    }
                    box.Controls.Add(row);
                    groups.Controls.Add(box);
                }
            }
            module.RibbonLoaded(this);
            foreach (var manager in components.OfType<ADXTaskPanesManager>().Where(m => m.Host == Apps[host]))
            {
                foreach (var item in manager.Items)
                {
                    var pane = (Form)module.GetType().Assembly.CreateInstance(item.TaskPaneClassName);
                    pane.TopLevel = false;
                    pane.FormBorderStyle = FormBorderStyle.None;
                    pane.Dock = DockStyle.Right;
                    Controls.Add(pane);
                    pane.Show();
                    Panes.Add(pane);
                }
            }
            Console.WriteLine(Hosts[host] + ": " + module.AddinName + " loaded, ribbon " + string.Join(" ", buttons.Keys)
                + ", panes " + string.Join(" ", Panes.Select(p => p.GetType().Name + " [" + string.Join(" ", Tiles(p).Select(l => l.Text)) + "]")));
        }

        private static Image ToImage(object glyph)
        {
            var bytes = glyph as byte[];
            return bytes != null ? Image.FromStream(new MemoryStream(bytes)) : glyph as Image;
        }

        /// <summary>The labels of a pane's tiles, in order.</summary>
        public static IEnumerable<Label> Tiles(Control pane)
        {
            return pane.Controls.Cast<Control>().SelectMany(c => c is Label ? new[] { (Label)c } : Tiles(c));
        }

        /// <summary>What a user's click on the control raises.</summary>
        public static void ClickOn(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>One typed line: click ID, pane CAPTION, external METHOD ARGS...</summary>
        public string Execute(string line)
        {
            var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length >= 2 && words[0] == "click" && buttons.ContainsKey(words[1]))
            {
                buttons[words[1]].Click(false);
            }
            else if (words.Length >= 2 && words[0] == "pane" && Panes.SelectMany(Tiles).Any(l => l.Text == words[1]))
            {
                ClickOn(Panes.SelectMany(Tiles).First(l => l.Text == words[1]));
            }
            else if (words.Length >= 2 && words[0] == "external")
            {
                var page = System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible)
                    .SelectMany(f => f.Controls.OfType<WebBrowser>()).FirstOrDefault();
                if (page == null)
                {
                    return "no page is open";
                }
                var method = page.ObjectForScripting.GetType().GetMethod(words[1]);
                var parameters = method.GetParameters();
                var values = parameters.Select((p, i) => Convert.ChangeType(words[i + 2], p.ParameterType)).ToArray();
                var result = method.Invoke(page.ObjectForScripting, values);
                return words[1] + (method.ReturnType == typeof(void) ? " done" : " returned " + result);
            }
            else
            {
                return "unknown: " + line;
            }
            return "open windows: " + string.Join(" ", System.Windows.Forms.Application.OpenForms.Cast<Form>()
                .Where(f => f.Visible && f != this && !Panes.Contains(f)).Select(f => f.Name));
        }
    }
}
