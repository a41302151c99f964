/*
 * Stand-in for Add-in Express's task panes in Excel (AddinExpress.XL), Word (AddinExpress.WD) and
 * PowerPoint (AddinExpress.PP): a manager per host, its items and the pane's base Form. The host
 * creates the class that TaskPaneClassName names and docks it at the right.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace AddinExpress.XL
{
    [Flags]
    public enum ADXExcelAllowedDropPositions
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    public enum ADXExcelTaskPanePosition
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public enum ADXExcelSplitter
    {
        None,
        Standard
    }

    public class ADXExcelTaskPanesManager : ADXTaskPanesManager
    {
        public ADXExcelTaskPanesManager(IContainer container) : base(container, ADXOfficeHostApp.ohaExcel)
        {
        }
    }

    public class ADXExcelTaskPanesCollectionItem : ADXTaskPanesCollectionItem
    {
        public ADXExcelTaskPanesCollectionItem(IContainer container) : base(container)
        {
        }

        public ADXExcelAllowedDropPositions AllowedDropPositions { get; set; }

        public ADXExcelTaskPanePosition Position { get; set; }

        public ADXExcelSplitter Splitter { get; set; }
    }

    public class ADXExcelTaskPane : Form
    {
    }
}

namespace AddinExpress.WD
{
    [Flags]
    public enum ADXWordAllowedDropPositions
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    public enum ADXWordTaskPanePosition
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public enum ADXWordSplitter
    {
        None,
        Standard
    }

    public class ADXWordTaskPanesManager : ADXTaskPanesManager
    {
        public ADXWordTaskPanesManager(IContainer container) : base(container, ADXOfficeHostApp.ohaWord)
        {
        }
    }

    public class ADXWordTaskPanesCollectionItem : ADXTaskPanesCollectionItem
    {
        public ADXWordTaskPanesCollectionItem(IContainer container) : base(container)
        {
        }

        public ADXWordAllowedDropPositions AllowedDropPositions { get; set; }

        public ADXWordTaskPanePosition Position { get; set; }

        public ADXWordSplitter Splitter { get; set; }
    }

    /// <summary>
    /// Empty here, so a pane built on it is only a Form. The real Add-in Express Word pane class
    /// carries its own members, such as access to the host application, which this stub lacks.
    /// </summary>
    public class ADXWordTaskPane : Form
    {
    }
}

namespace AddinExpress.PP
{
    [Flags]
    public enum ADXPowerPointAllowedDropPositions
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    public enum ADXPowerPointTaskPanePosition
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public enum ADXPowerPointSplitter
    {
        None,
        Standard
    }

    public class ADXPowerPointTaskPanesManager : ADXTaskPanesManager
    {
        public ADXPowerPointTaskPanesManager(IContainer container) : base(container, ADXOfficeHostApp.ohaPowerPoint)
        {
        }
    }

    public class ADXPowerPointTaskPanesCollectionItem : ADXTaskPanesCollectionItem
    {
        public ADXPowerPointTaskPanesCollectionItem(IContainer container) : base(container)
        {
        }

        public ADXPowerPointAllowedDropPositions AllowedDropPositions { get; set; }

        public ADXPowerPointTaskPanePosition Position { get; set; }

        public ADXPowerPointSplitter Splitter { get; set; }
    }

    public class ADXPowerPointTaskPane : Form
    {
    }
}
