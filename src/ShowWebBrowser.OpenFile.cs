/*
 * Routes a local file to the running Office host and opens or inserts it there. OpenFile chooses a
 * branch by lowercased extension and by the type of AddinModule.CurrentInstance.HostApplication:
 * presentations open in PowerPoint, .png becomes a picture in any of the three hosts, .jpg and
 * .jpeg become slide backgrounds, and a .zip goes through ProcessFile.DealFileType before the
 * returned path is opened. Most helpers report a missing file or a failed interop call as false
 * rather than throwing. In Excel, both picture insertion and the clipboard paste in ExcelInsertClp
 * size shapes with GetExcelWH.
 */
namespace OfficeAddin
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using Office = Microsoft.Office.Core;
    using PPTX = Microsoft.Office.Interop.PowerPoint;
    using Excel = Microsoft.Office.Interop.Excel;
    using System.Linq;

    public partial class ShowWebBrowser

    {
        #region 打开文件
        /// <summary>
        /// An unlisted extension, or a host that does not match the branch, does nothing. No result
        /// is returned, so a caller cannot tell whether anything happened.
        /// </summary>
        private void OpenFile(string file)
        {
            var fileInfo = new FileInfo(file);
            // Extension includes the dot and is lowercased, so "Deck.PPTX" gives ".pptx" and
            // matches the first case.
            string extension = fileInfo.Extension.ToLower();
            switch (extension)
            {
                case ".pptx":
                case ".ppt":
                    if (AddinModule.CurrentInstance.HostApplication is PPTX.Application)
                    {
                        // The arguments after the path are ReadOnly, Untitled and WithWindow. The
                        // presentation therefore opens editable, keeps its file name and gets a
                        // visible window.
                        AddinModule.CurrentInstance.PowerPointApp.Presentations.Open(
                            file,
                            Office.MsoTriState.msoFalse,
                            Office.MsoTriState.msoFalse,
                            Office.MsoTriState.msoTrue);
                    }
                    break;
                //图片
                case ".png":
                    // PNG goes to a PowerPoint slide at its pixel size, inline at the Word
                    // selection, or to the active Excel cell scaled into a 300-point box. The
                    // return values are ignored.
                    if (AddinModule.CurrentInstance.HostApplication is PPTX.Application)
                    {
                        InsertFromFile(file);
                    }
                    else if (AddinModule.CurrentInstance.HostApplication is Microsoft.Office.Interop.Word.Application)
                    {
                        WordInsertPicture(file);
                    }
                    else if (AddinModule.CurrentInstance.HostApplication is Microsoft.Office.Interop.Excel.Application)
                    {
                        ExcelInsertPicture(file);
                    }
                    break;
                case ".jpg":
                case ".jpeg":
                    // JPEG is handled only in PowerPoint, where it replaces slide backgrounds
                    // instead of adding a shape. Other hosts ignore it.
                    if (AddinModule.CurrentInstance.HostApplication is PPTX.Application)
                    {
                        //PPT 
                        PPTInsertBackground(file);
                    }
                    break;
                case ".zip":
                    //解压文件
                    if (AddinModule.CurrentInstance.HostApplication is Microsoft.Office.Interop.Excel.Application)
                    {
                        // The path returned by DealFileType is opened, not the archive. If that
                        // path does not exist, OpenExcelFile returns false, and that result is
                        // dropped here.
                        string dataFile = ProcessFile.DealFileType(file);
                        OpenExcelFile(dataFile);
                    }
                    if (AddinModule.CurrentInstance.HostApplication is Microsoft.Office.Interop.Word.Application)
                    {
                        string dataFile = ProcessFile.DealFileType(file);
                        OpenWordFile(dataFile);
                    }
                    break;
            }
        }
        #endregion
        #region 通过自建应用插入图片
        /// <summary>
        /// 打开Word文件
        /// </summary>
        /// <param name="path"></param>
        public bool OpenWordFile(string path)
        {
            // Returns true only when the file exists and Documents.Open does not throw; any
            // exception becomes false.
            if (File.Exists(path))
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(path);
                    // Word's interop Open takes all sixteen parameters by ref as object, so each
                    // value needs its own local. Type.Missing leaves that option at Word's
                    // default, and a file marked read-only on disk opens read-only.
                    object filePath = fileInfo.FullName;
                    object confirmConversions = Type.Missing;
                    object readOnly = fileInfo.IsReadOnly;
                    object addToRecentFiles = Type.Missing;
                    object passwordDocument = Type.Missing;
                    object passwordTemplate = Type.Missing;
                    object revert = Type.Missing;
                    object writePasswordDocument = Type.Missing;
                    object writePasswordTemplate = Type.Missing;
                    object format = Type.Missing;
                    object encoding = Type.Missing;
                    object visible = Type.Missing;
                    object openAndRepair = Type.Missing;
                    object documentDirection = Type.Missing;
                    object noEncodingDialog = Type.Missing;
                    object xmlTransform = Type.Missing;
                    AddinModule.CurrentInstance.WordApp.Documents.Open(ref filePath, ref confirmConversions,
                        ref readOnly, ref addToRecentFiles, ref passwordDocument,
                        ref passwordTemplate, ref revert, ref writePasswordDocument,
                        ref writePasswordTemplate, ref format, ref encoding,
                        ref visible, ref openAndRepair, ref documentDirection,
                        ref noEncodingDialog, ref xmlTransform);
                    this.MaximizeBox = true;
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// 打开Excel文件
        /// </summary>
        /// <param name="path"></param>
        public bool OpenExcelFile(string path)
        {
            // Same contract as OpenWordFile: false for a missing file or a failed Workbooks.Open,
            // true otherwise.
            if (File.Exists(path))
            {
                try
                {
                    // Missing.Value fills the fourteen optional parameters after the file name, so
                    // Excel applies its own defaults.
                    object missing = System.Reflection.Missing.Value;
                    try
                    {
                        AddinModule.CurrentInstance.ExcelApp.Workbooks.Open(path,
                            missing, missing, missing, missing, missing, missing,
                            missing, missing, missing, missing, missing, missing,
                            missing, missing);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }
        #endregion

        #region PPT

        /// <summary>
        /// Puts an image file on a PowerPoint slide as a picture and returns whether a shape came
        /// back. A missing file gives false without touching PowerPoint. Exceptions from PowerPoint
        /// are not caught here.
        /// </summary>
        internal static bool InsertFromFile(string strFilePath, bool bInsertNew = false)
        {
            if (!File.Exists(strFilePath))
            {
                return false;
            }
            var sel = AddinModule.CurrentInstance.PowerPointApp.ActiveWindow.Selection;
            PPTX.Slide sl = null;
            // With bInsertNew, a blank slide goes right after the last slide in the selection's
            // slide range and is selected. For example, with slides 3 to 5 selected, the new slide
            // takes index 6.
            if (bInsertNew)
            {
                int curSlideIndex = sel.SlideRange[sel.SlideRange.Count].SlideNumber;
                sl = AddinModule.CurrentInstance.PowerPointApp.ActivePresentation.Slides.Add(curSlideIndex + 1, PPTX.PpSlideLayout.ppLayoutBlank);
                sl.Select();
            }
            else
            {
                // Otherwise GetViewSlide's result is used if it is a Slide. Anything else becomes
                // null through the as cast, and the method returns false.
                sl = AddinModule.CurrentInstance.PowerPointApp.ActiveWindow.GetViewSlide() as PPTX.Slide;
            }
            if (sl == null)
            {
                return false;
            }
            PPTX.Shape sp = InsertPicture(sl, strFilePath);
            return sp != null;
        }
        /// <summary>
        /// Adds the picture at (20, 50) with its pixel width and height used as points. A 640x480
        /// PNG becomes a 640x480-point shape whether or not it fits the slide.
        /// </summary>
        internal static PPTX.Shape InsertPicture(object slide, string filePath)
        {
            Size s = slide.GetSlideSize();
            float w = s.Width;
            float h = s.Height;

            Size size;
            // The Bitmap is read only for its size and is disposed before AddPicture, which
            // releases the file. A file GDI+ cannot decode throws here.
            using (Bitmap bitmap = new Bitmap(filePath))
            {
                size = bitmap.Size;
            }
            float x = 20f;
            float y = 50f;
            // LinkToFile false with SaveWithDocument true embeds a copy of the image in the
            // presentation.
            return slide.GetObject<PPTX.Shapes>("Shapes").AddPicture(filePath, Office.MsoTriState.msoFalse, Office.MsoTriState.msoCTrue, x, y, size.Width, size.Height);
        }
        #endregion

        #region Excel
        #region 切换底页操作
        /// <summary>
        /// Returns the active sheet. If Excel reports none, it returns the first worksheet of the
        /// active workbook, or of the first open workbook when none is active, since Excel
        /// collections start at 1. The cast throws if the sheet found is a chart sheet, and both
        /// callers catch that.
        /// </summary>
        private Excel.Worksheet GetWorkSheet()
        {
            Excel.Worksheet oSheet = null;
            Excel.Workbook activeWorkbook = null;
            if (AddinModule.CurrentInstance.ExcelApp.ActiveSheet != null)
            {
                oSheet = (Excel.Worksheet)AddinModule.CurrentInstance.ExcelApp.ActiveSheet;
                return oSheet;
            }
            else
            {
                if (AddinModule.CurrentInstance.ExcelApp.ActiveWorkbook != null)
                {
                    activeWorkbook = AddinModule.CurrentInstance.ExcelApp.ActiveWorkbook;
                }
                else
                {
                    activeWorkbook = AddinModule.CurrentInstance.ExcelApp.Workbooks[1];
                }

                oSheet = (Excel.Worksheet)activeWorkbook.Worksheets[1];
            }
            return oSheet;
        }
        #region 插入文件
        /// <summary>
        /// Pastes the file's bytes as a shape into the sheet and shrinks each newly pasted shape
        /// into a 100-point box for icons, 300 otherwise. Returns true whenever the file exists and
        /// nothing throws, even if nothing was pasted.
        /// </summary>
        public bool ExcelInsertClp(string path, bool isIcon)
        {
            // Holds the IDs of shapes present before the paste. Afterwards, any shape whose ID is
            // not here counts as pasted and is resized.
            List<int> hasColl = new List<int>();
            try
            {
                if (File.Exists(path))
                {
                    Excel.Worksheet oSheet = GetWorkSheet();
                    foreach (Excel.Shape shape in oSheet.Shapes)
                    {
                        if (!hasColl.Contains(shape.ID))
                        {
                            hasColl.Add(shape.ID);
                        }
                    }
                    using (FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        if (!User32.EmptyClipboard())
                        {
                            System.Windows.Forms.Clipboard.Clear();
                        }
                        // The file's bytes go on the clipboard under
                        // ClipboardGeneralCopy.ShapeDataFormat so that the sheet's Paste below
                        // picks them up.
                        ClipboardGeneralCopy.SetClipboardData(ClipboardGeneralCopy.ShapeDataFormat, f);
                        System.Windows.Forms.IDataObject d = System.Windows.Forms.Clipboard.GetDataObject();
                        if (d != null)
                        {
                            oSheet.Paste(Type.Missing, Type.Missing);
                        }
                        foreach (Excel.Shape shape in oSheet.Shapes)
                        {
                            if (!hasColl.Contains(shape.ID))
                            {
                                float scaleW = 0;
                                float scaleH = 0;

                                if (isIcon)
                                {
                                    // Example: a pasted 400x200-point icon is wider than tall and
                                    // wider than 100, so it becomes 50x25.
                                    GetExcelWH(100, 100, shape.Width, shape.Height, ref scaleW, ref scaleH);
                                }
                                else
                                {
                                    GetExcelWH(300, 300, shape.Width, shape.Height, ref scaleW, ref scaleH);
                                }
                                shape.Height = scaleH;
                                shape.Width = scaleW;
                            }

                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Fits a size (mw, mh) to a box (sw, sh) and always sets both nw and nh. A wider-than-tall
        /// size is compared only with sw, any other only with sh. A side over the limit becomes
        /// half the box and the other side keeps the aspect ratio; otherwise the size is kept.
        /// </summary>
        public void GetExcelWH(float sw, float sh, float mw, float mh, ref float nw, ref float nh)
        {

            // Examples with a 300 box: 800x400 gives 150x75, and 200x600 gives 50x150. 250x250 is
            // neither wider than tall nor over 300, so it stays 250x250.
            if (mw / mh > 1)
            {
                if (mw / sw > 1)
                {
                    nw = sw / 2;
                    nh = nw * (mh / mw);
                }
                else
                {
                    nw = mw;
                    nh = mh;
                }
            }
            else if (mh / sh > 1)
            {
                nh = sh / 2;
                nw = nh * (mw / mh);
            }
            else
            {
                nw = mw;
                nh = mh;
            }
        }
        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="picturePath"></param>
        public bool ExcelInsertPicture(string picturePath)
        {
            // Places a picture with its top-left corner at the active cell, or at A1 when there is
            // none, sized by GetExcelWH against a 300-point box. Returns false for a missing file
            // or any exception.
            try
            {
                Excel.Range oRng = null;
                int column = 1;
                int row = 1;
                if (AddinModule.CurrentInstance.ExcelApp.ActiveCell != null)
                {
                    column = AddinModule.CurrentInstance.ExcelApp.ActiveCell.Column;
                    row = AddinModule.CurrentInstance.ExcelApp.ActiveCell.Row;
                }
                oRng = (Excel.Range)AddinModule.CurrentInstance.ExcelApp.Cells[row, column];
                if (File.Exists(picturePath))
                {
                    Excel.Worksheet oSheet = GetWorkSheet();
                    oRng.Select();
                    // Left and Top come back as object holding the cell's position in points,
                    // hence Convert.ToSingle.
                    float lf = Convert.ToSingle(oRng.Left);
                    float t = Convert.ToSingle(oRng.Top);
                    float ow = 0;
                    float oh = 0;
                    Size orignalSize;
                    FileInfo fileInfo = new FileInfo(picturePath);
                    // SVG files and extensions containing "icon" are not opened as a Bitmap and
                    // count as 100x100. GetExcelWH leaves that size unchanged, since 100 is under
                    // 300.
                    if (fileInfo.Extension.ToLower().Contains("svg") || fileInfo.Extension.ToLower().Contains("icon"))
                    {
                        orignalSize = new Size(100, 100);
                    }
                    else
                    {
                        using (Bitmap bitmap = new Bitmap(picturePath))
                        {
                            orignalSize = bitmap.Size;
                        }
                    }

                    GetExcelWH(300, 300, orignalSize.Width, orignalSize.Height, ref ow, ref oh);
                    // Embeds the picture rather than linking it, at the cell's top-left corner
                    // with the computed size.
                    oSheet.Shapes.AddPicture(picturePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, lf, t, ow, oh);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Word
        /// <summary>
        /// Word在光标处插入图片
        /// </summary>
        /// <param name="picturePath"></param>
        public bool WordInsertPicture(string picturePath)
        {
            // Inserts the picture inline at the Word selection; false for a missing file or a
            // failed call.
            try
            {
                if (File.Exists(picturePath))
                {
                    AddinModule.CurrentInstance.WordApp.Selection.InlineShapes.AddPicture(picturePath);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region ppt
        /// <summary>
        /// ppt插入背景底图
        /// </summary>
        /// 
        /// <param name="path"></param>
        public void PPTInsertBackground(string path)
        {
            var ppt = AddinModule.CurrentInstance.PowerPointApp.ActivePresentation;
            // With a selection, only the first slide in its slide range gets the picture. When
            // Selection is null, every slide of the active window's presentation does. Exceptions
            // from PowerPoint are not caught.
            var sel = AddinModule.CurrentInstance.PowerPointApp.ActiveWindow.Selection;
            if (sel != null)
            {
                var sl = sel.SlideRange.OfType<PPTX.Slide>().FirstOrDefault();
                if (sl != null)
                {
                    // Hiding master shapes and turning off FollowMasterBackground lets the slide
                    // show its own picture fill without the master's background or graphics over
                    // it.
                    sl.DisplayMasterShapes = Office.MsoTriState.msoFalse;
                    sl.FollowMasterBackground = Office.MsoTriState.msoFalse;
                    sl.Background.Fill.UserPicture(path);
                }
            }
            else
            {
                foreach (var item in AddinModule.CurrentInstance.PowerPointApp.ActiveWindow.Presentation.Slides)
                {
                    var sl = item as PPTX.Slide;
                    sl.DisplayMasterShapes = Office.MsoTriState.msoFalse;
                    sl.FollowMasterBackground = Office.MsoTriState.msoFalse;
                    sl.Background.Fill.UserPicture(path);
                }
            }
        }
        #endregion
    }
}
