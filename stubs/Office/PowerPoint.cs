/*
 * Stand-in for Microsoft.Office.Interop.PowerPoint: in-memory presentations, slides and shapes,
 * with the members the add-in reads and calls. Each change is printed as one line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSlideLayout
    {
        ppLayoutBlank = 12
    }

    public enum PpWindowState
    {
        ppWindowNormal = 1,
        ppWindowMinimized = 2,
        ppWindowMaximized = 3
    }

    public class _Application
    {
        /// <summary>A new PowerPoint shows one presentation of one selected slide in the normal view.</summary>
        public _Application()
        {
            Presentations = new Presentations(this);
            var presentation = Presentations.Add();
            presentation.Slides.Insert(1).Select();
        }

        public Presentations Presentations { get; }

        public DocumentWindow ActiveWindow { get; internal set; }

        public Presentation ActivePresentation
        {
            get { return ActiveWindow?.Presentation; }
        }
    }

    public class Application : _Application
    {
    }

    public class Presentations : IEnumerable
    {
        private readonly List<Presentation> items = new List<Presentation>();
        private readonly _Application application;

        internal Presentations(_Application application)
        {
            this.application = application;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Presentation Add()
        {
            var presentation = new Presentation("演示文稿" + (items.Count + 1));
            items.Add(presentation);
            application.ActiveWindow = presentation.Windows.First();
            return presentation;
        }

        /// <summary>
        /// The file is never read: the stub gives an empty presentation named FileName with one
        /// blank slide and ignores ReadOnly, Untitled and WithWindow, whereas PowerPoint loads the
        /// slides stored in the file.
        /// </summary>
        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            var presentation = Add();
            presentation.FullName = FileName;
            presentation.Slides.Insert(1).Select();
            Console.WriteLine("Presentations.Open " + FileName);
            return presentation;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class _Presentation
    {
        internal _Presentation(string name)
        {
            FullName = name;
            Slides = new Slides(this);
            Windows = new List<DocumentWindow> { new DocumentWindow((Presentation)this) };
        }

        public string FullName { get; internal set; }

        public Slides Slides { get; }

        public PageSetup PageSetup { get; } = new PageSetup();

        public List<DocumentWindow> Windows { get; }
    }

    public class Presentation : _Presentation
    {
        internal Presentation(string name) : base(name)
        {
        }
    }

    public class PageSetup
    {
        public float SlideWidth { get; set; } = 960f;

        public float SlideHeight { get; set; } = 540f;
    }

    public class Slides : IEnumerable
    {
        private readonly List<Slide> items = new List<Slide>();
        private readonly Presentation presentation;

        internal Slides(_Presentation presentation)
        {
            this.presentation = (Presentation)presentation;
        }

        public Slide this[int index]
        {
            // Indexing is 1-based as in PowerPoint, but an index out of range throws
            // ArgumentOutOfRangeException from the list here, unlike PowerPoint, which raises a
            // COM error.
            get { return items[index - 1]; }
        }

        internal int IndexOf(Slide slide)
        {
            return items.IndexOf(slide) + 1;
        }

        /// <summary>
        /// Layout is only printed: every slide comes out empty, whereas PowerPoint gives the new
        /// slide the placeholders of the chosen layout.
        /// </summary>
        public Slide Add(int Index, PpSlideLayout Layout)
        {
            Console.WriteLine("Slides.Add " + Index + " " + Layout);
            return Insert(Index);
        }

        internal Slide Insert(int index)
        {
            var slide = new Slide(presentation);
            items.Insert(index - 1, slide);
            return slide;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class _Slide
    {
        internal _Slide(Presentation presentation)
        {
            Parent = presentation;
            Shapes = new Shapes((Slide)this);
            Background = new ShapeRange((Slide)this);
        }

        public object Parent { get; }

        public Shapes Shapes { get; }

        public ShapeRange Background { get; }

        public MsoTriState DisplayMasterShapes { get; set; } = MsoTriState.msoTrue;

        public MsoTriState FollowMasterBackground { get; set; } = MsoTriState.msoTrue;

        public int SlideNumber
        {
            get { return ((Presentation)Parent).Slides.IndexOf((Slide)this); }
        }

        /// <summary>Shows the slide in the presentation's window and selects it there.</summary>
        public void Select()
        {
            var window = ((Presentation)Parent).Windows.First();
            window.View.Slide = this;
            window.Selection = new Selection(new SlideRange((Slide)this));
        }
    }

    public class Slide : _Slide
    {
        internal Slide(Presentation presentation) : base(presentation)
        {
        }
    }

    public class _Master
    {
        public object Parent { get; internal set; }

        public Shapes Shapes { get; internal set; }
    }

    public class Master : _Master
    {
    }

    public class Shapes : IEnumerable
    {
        private readonly List<Shape> items = new List<Shape>();
        private readonly Slide slide;

        internal Shapes(Slide slide)
        {
            this.slide = slide;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // The picture file is never opened and Width and Height are kept exactly as passed,
            // whereas PowerPoint reads the picture and takes -1 for either size as the picture's
            // own size; LinkToFile and SaveWithDocument are ignored.
            var shape = new Shape { FileName = FileName, Left = Left, Top = Top, Width = Width, Height = Height };
            items.Add(shape);
            Console.WriteLine("Shapes.AddPicture slide " + slide.SlideNumber + " " + FileName + " " + Left + " " + Top + " " + Width + " " + Height);
            return shape;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Shape
    {
        public string FileName { get; internal set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }

    /// <summary>A slide's background: its Fill.</summary>
    public class ShapeRange
    {
        internal ShapeRange(Slide slide)
        {
            Fill = new FillFormat(slide);
        }

        public FillFormat Fill { get; }
    }

    public class FillFormat
    {
        private readonly Slide slide;

        internal FillFormat(Slide slide)
        {
            this.slide = slide;
        }

        public string PictureFile { get; private set; }

        public void UserPicture(string PictureFile)
        {
            // Only the file name is kept and printed; the picture is not read, unlike PowerPoint,
            // which loads the image into the background fill.
            this.PictureFile = PictureFile;
            Console.WriteLine("Background.Fill.UserPicture slide " + slide.SlideNumber + " " + PictureFile
                + " DisplayMasterShapes=" + slide.DisplayMasterShapes + " FollowMasterBackground=" + slide.FollowMasterBackground);
        }
    }

    public class DocumentWindow
    {
        internal DocumentWindow(Presentation presentation)
        {
            Presentation = presentation;
        }

        public Presentation Presentation { get; }

        /// <summary>Null while no slide is selected.</summary>
        public Selection Selection { get; set; }

        public View View { get; } = new View();

        public MsoTriState Active { get; set; } = MsoTriState.msoTrue;

        public PpWindowState WindowState { get; set; } = PpWindowState.ppWindowNormal;
    }

    public class View
    {
        /// <summary>The slide (or master) the window shows.</summary>
        public object Slide { get; internal set; }
    }

    public class Selection
    {
        internal Selection(SlideRange slideRange)
        {
            SlideRange = slideRange;
        }

        public SlideRange SlideRange { get; }
    }

    public class SlideRange : IEnumerable
    {
        private readonly List<Slide> items;

        public SlideRange(params Slide[] slides)
        {
            items = slides.ToList();
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Slide this[int index]
        {
            get { return items[index - 1]; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
