/*
 * Stand-in for Microsoft.Office.Interop.Word: in-memory documents, the selection and its inline
 * pictures, with the members the add-in calls. Each change is printed as one line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class _Application
    {
        /// <summary>A new Word shows one blank document.</summary>
        public _Application()
        {
            Documents = new Documents(this);
            Documents.Add();
        }

        public Documents Documents { get; }

        public Document ActiveDocument { get; internal set; }

        public Selection Selection
        {
            get { return ActiveDocument?.Selection; }
        }
    }

    public class Application : _Application
    {
    }

    public class Documents : IEnumerable
    {
        private readonly List<Document> items = new List<Document>();
        private readonly _Application application;

        internal Documents(_Application application)
        {
            this.application = application;
        }

        public Document Add()
        {
            var document = new Document("文档" + (items.Count + 1));
            items.Add(document);
            application.ActiveDocument = document;
            return document;
        }

        /// <summary>
        /// Only FileName is used: the stub adds an empty document under that name without reading
        /// the file, and every other argument is ignored, whereas Word opens the file and applies
        /// options such as ReadOnly and Visible.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            var document = Add();
            document.FullName = (string)FileName;
            Console.WriteLine("Documents.Open " + FileName);
            return document;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Document
    {
        internal Document(string name)
        {
            FullName = name;
            Selection = new Selection(this);
        }

        public string FullName { get; internal set; }

        public InlineShapes InlineShapes { get; } = new InlineShapes();

        internal Selection Selection { get; }
    }

    public class Selection
    {
        private readonly Document document;

        internal Selection(Document document)
        {
            this.document = document;
        }

        /// <summary>The character position of the insertion point.</summary>
        public int Start { get; set; }

        /// <summary>The document's inline pictures; AddPicture puts one at the selection.</summary>
        public InlineShapes InlineShapes
        {
            // Enumerating this gives every inline picture in the document, unlike Word, where
            // Selection.InlineShapes holds only the pictures inside the selection; only AddPicture
            // uses the position.
            get { return document.InlineShapes.At(Start); }
        }
    }

    public class InlineShapes : IEnumerable
    {
        private readonly List<InlineShape> items;
        private readonly int start;

        public InlineShapes() : this(new List<InlineShape>(), 0)
        {
        }

        private InlineShapes(List<InlineShape> items, int start)
        {
            this.items = items;
            this.start = start;
        }

        internal InlineShapes At(int position)
        {
            return new InlineShapes(items, position);
        }

        /// <summary>Inserts the picture at its own size, 96 pixels to the inch.</summary>
        public InlineShape AddPicture(string FileName)
        {
            Size size;
            using (var stream = File.OpenRead(FileName))
            using (var image = Image.FromStream(stream))
            {
                size = image.Size;
            }
            var shape = new InlineShape { FileName = FileName, Start = start, Width = size.Width * 0.75f, Height = size.Height * 0.75f };
            items.Add(shape);
            Console.WriteLine("InlineShapes.AddPicture " + FileName + " at " + start + " " + shape.Width + " " + shape.Height);
            return shape;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class InlineShape
    {
        public string FileName { get; internal set; }

        public int Start { get; internal set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}
