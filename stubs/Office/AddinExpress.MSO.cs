/*
 * Stand-in for Add-in Express (AddinExpress.MSO): the add-in module, its registration, the ribbon
 * components and the task pane managers, as plain objects. The stand-in host (stubs/OfficeHost)
 * hands in the application, lays out the ribbon, raises its events and shows the task panes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    [Flags]
    public enum ADXOfficeHostApp
    {
        ohaExcel = 1,
        ohaWord = 2,
        ohaPowerPoint = 4
    }

    [Flags]
    public enum ADXRibbons
    {
        msrExcelWorkbook = 1,
        msrWordDocument = 2,
        msrPowerPointPresentation = 4
    }

    public enum ADXRibbonXControlSize
    {
        Regular,
        Large
    }

    public interface IRibbonControl
    {
        string Id { get; }
    }

    public interface IRibbonUI
    {
    }

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public delegate void ADXRibbonLoaded_EventHandler(object sender, IRibbonUI ribbon);

    public class ADXAddinModule : Component
    {
        private static ADXAddinModule currentInstance;

        public static ADXAddinModule CurrentInstance
        {
            get { return currentInstance; }
        }

        public object HostApplication { get; private set; }

        public string AddinName { get; set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        public event ADXRibbonLoaded_EventHandler OnRibbonLoaded;

        public virtual IContainer GetContainer()
        {
            return null;
        }

        public virtual void UninstallControls()
        {
        }

        /// <summary>The host hands in its application when it loads the add-in.</summary>
        public void OnConnection(object application)
        {
            HostApplication = application;
            currentInstance = this;
        }

        /// <summary>The host calls this once its ribbon shows the module's controls.</summary>
        public void RibbonLoaded(IRibbonUI ribbon)
        {
            OnRibbonLoaded?.Invoke(this, ribbon);
        }

        /// <summary>The registry key under HKCU that loads the add-in into one host.</summary>
        public static string AddinsKey(string host, string progId)
        {
            return @"Software\Microsoft\Office\" + host + @"\Addins\" + progId;
        }

        public static string ProgIdOf(Type t)
        {
            var attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
            return attribute == null ? t.FullName : attribute.Value;
        }

        public static void ADXRegister(Type t)
        {
            var module = (ADXAddinModule)Activator.CreateInstance(t);
            foreach (ADXOfficeHostApp app in Enum.GetValues(typeof(ADXOfficeHostApp)))
            {
                if ((module.SupportedApps & app) == 0)
                {
                    continue;
                }
                using (var key = Registry.CurrentUser.CreateSubKey(AddinsKey(app.ToString().Substring(3), ProgIdOf(t))))
                {
                    key.SetValue("FriendlyName", module.AddinName);
                    key.SetValue("LoadBehavior", 3);
                    key.SetValue("CodeBase", t.Assembly.Location);
                }
            }
            module.Dispose();
        }

        public static void ADXUnregister(Type t)
        {
            foreach (ADXOfficeHostApp app in Enum.GetValues(typeof(ADXOfficeHostApp)))
            {
                Registry.CurrentUser.DeleteSubKeyTree(AddinsKey(app.ToString().Substring(3), ProgIdOf(t)), false);
            }
        }
    }

    /// <summary>What tabs, groups and buttons have in common.</summary>
    public class ADXRibbonComponent : Component
    {
        public ADXRibbonComponent(IContainer container)
        {
            container?.Add(this);
        }

        public string Caption { get; set; }

        public string Id { get; set; }

        public string IdMso { get; set; }

        public string InsertAfterIdMso { get; set; }

        public ADXRibbons Ribbons { get; set; }

        public Color ImageTransparentColor { get; set; }

        public Collection<ADXRibbonComponent> Controls { get; } = new Collection<ADXRibbonComponent>();
    }

    public class ADXRibbonTab : ADXRibbonComponent
    {
        public ADXRibbonTab(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonGroup : ADXRibbonComponent
    {
        public ADXRibbonGroup(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonButton : ADXRibbonComponent, IRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container)
        {
        }

        /// <summary>An Image, or the bytes of an image file.</summary>
        public object Glyph { get; set; }

        public ADXRibbonXControlSize Size { get; set; }

        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>The host calls this when the user clicks the button.</summary>
        public void Click(bool pressed)
        {
            OnClick?.Invoke(this, this, pressed);
        }
    }

    /// <summary>What the Excel, Word and PowerPoint task pane managers have in common.</summary>
    public class ADXTaskPanesManager : Component
    {
        public ADXTaskPanesManager(IContainer container, ADXOfficeHostApp host)
        {
            container?.Add(this);
            Host = host;
        }

        public ADXOfficeHostApp Host { get; }

        public ADXAddinModule Owner { get; private set; }

        public Collection<ADXTaskPanesCollectionItem> Items { get; } = new Collection<ADXTaskPanesCollectionItem>();

        public void SetOwner(ADXAddinModule owner)
        {
            Owner = owner;
        }
    }

    public class ADXTaskPanesCollectionItem : Component
    {
        public ADXTaskPanesCollectionItem(IContainer container)
        {
            container?.Add(this);
        }

        public bool AlwaysShowHeader { get; set; }

        public bool IsHiddenStateAllowed { get; set; }

        public bool RestoreFromMinimizedState { get; set; }

        public bool UseOfficeThemeForBackground { get; set; }

        /// <summary>The full name of the pane's class in the add-in's assembly.</summary>
        public string TaskPaneClassName { get; set; }
    }
}
