/*
 * Stand-in for Microsoft.Office.Interop.Excel: in-memory workbooks, worksheets, cells and shapes,
 * with the members the add-in reads and calls. Each change is printed as one line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        /// <summary>A new Excel shows one blank workbook of one sheet, with A1 active.</summary>
        public _Application()
        {
            Workbooks = new Workbooks(this);
            Workbooks.Add();
        }

        public Workbooks Workbooks { get; }

        public Workbook ActiveWorkbook { get; internal set; }

        public object ActiveSheet
        {
            get { return ActiveWorkbook?.ActiveSheet; }
        }

        public Range ActiveCell
        {
            get { return (ActiveSheet as Worksheet)?.ActiveCell; }
        }

        public Range Cells
        {
            get { return (ActiveSheet as Worksheet)?.Cells; }
        }
    }

    public class Application : _Application
    {
    }

    public class Workbooks : IEnumerable
    {
        private readonly List<Workbook> items = new List<Workbook>();
        private readonly _Application application;

        internal Workbooks(_Application application)
        {
            this.application = application;
        }

        public Workbook this[object index]
        {
            get { return items[Convert.ToInt32(index) - 1]; }
        }

        public Workbook Add()
        {
            var workbook = new Workbook("工作簿" + (items.Count + 1));
            items.Add(workbook);
            application.ActiveWorkbook = workbook;
            return workbook;
        }

        /// <summary>
        /// Reads no file and never fails on a missing path, unlike Excel, which throws. It adds an
        /// empty one-sheet workbook named by the path and ignores the other arguments.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            var workbook = Add();
            workbook.FullName = Filename;
            Console.WriteLine("Workbooks.Open " + Filename);
            return workbook;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Workbook
    {
        internal Workbook(string name)
        {
            FullName = name;
            Worksheets = new Sheets();
            Worksheets.Add(new Worksheet("Sheet1"));
        }

        public string FullName { get; internal set; }

        public Sheets Worksheets { get; }

        /// <summary>
        /// Always the first sheet in this stub; Excel returns whichever sheet is active.
        /// </summary>
        public object ActiveSheet
        {
            get { return Worksheets[1]; }
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> items = new List<Worksheet>();

        public object this[object index]
        {
            get { return items[Convert.ToInt32(index) - 1]; }
        }

        internal void Add(Worksheet sheet)
        {
            items.Add(sheet);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Range(this, 1, 1);
            ActiveCell = Cells;
        }

        public string Name { get; }

        public Shapes Shapes { get; } = new Shapes();

        /// <summary>All cells, indexed [row, column] from A1.</summary>
        public Range Cells { get; }

        public Range ActiveCell { get; internal set; }

        /// <summary>Pastes the shape on the clipboard into the sheet.</summary>
        public void Paste(object Destination, object Link)
        {
            // Pastes only when the clipboard holds this one format, as a fixed 200x150 shape, and
            // ignores Destination and Link. Excel pastes other clipboard contents too, at their
            // own size.
            if (Clipboard.ContainsData("Art::GVML ClipFormat"))
            {
                Shapes.Add(new Shape(Shapes.Count + 1) { Width = 200, Height = 150 }, "Worksheet.Paste");
            }
        }
    }

    public class Range
    {
        /// <summary>Excel's default column width and row height, in points.</summary>
        private const float ColumnWidth = 48f;
        private const float RowHeight = 15f;
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }

        /// <summary>
        /// Uses fixed 48-point columns and 15-point rows, so C4 is at (96, 45). Excel uses the
        /// sheet's actual widths and heights.
        /// </summary>
        public object Left
        {
            get { return (Column - 1) * ColumnWidth; }
        }

        public object Top
        {
            get { return (Row - 1) * RowHeight; }
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, Row - 1 + Convert.ToInt32(RowIndex), Column - 1 + Convert.ToInt32(ColumnIndex)); }
        }

        public object Select()
        {
            sheet.ActiveCell = this;
            return true;
        }
    }

    public class Shapes : IEnumerable
    {
        private readonly List<Shape> items = new List<Shape>();

        public int Count
        {
            get { return items.Count; }
        }

        internal void Add(Shape shape, string what)
        {
            items.Add(shape);
            Console.WriteLine(what + " " + shape.FileName + " " + shape.Left + " " + shape.Top + " " + shape.Width + " " + shape.Height);
        }

        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            var shape = new Shape(items.Count + 1) { FileName = Filename, Left = Left, Top = Top, Width = Width, Height = Height };
            Add(shape, "Shapes.AddPicture");
            return shape;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Shape
    {
        internal Shape(int id)
        {
            ID = id;
        }

        public int ID { get; }

        public string FileName { get; internal set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}
