/*
 * Exercises the add-in's download command end to end: a test opens a host window, sends it a file
 * URL from the local template site, then checks what Office did with the file. Open clicks the
 * host's hot-module button first, DownLoad sends the "external DownLoadFiles" command and requires
 * its reply, and AssertDownloaded checks where the file was saved. The tests cover each file type:
 * pptx and zip files are opened, png files are inserted, and jpg files become slide backgrounds.
 * Two helpers, GetExcelWH and DealFileType, are also called directly. Host windows are closed by
 * the base class after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using OfficeHost;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace OfficeAddin.Tests
{
    /// <summary>
    /// Membership in the "Office" collection gives these tests the SiteFixture's site on port 8765,
    /// and xUnit doesn't run them in parallel with the other classes in that collection.
    /// </summary>
    [Collection("Office")]
    public class DownloadTests : OfficeTest
    {
        /// <summary>The host with its template page open, as the page's links need.</summary>
        private HostForm Open(string hostName)
        {
            var host = Load(hostName);
            // Any name other than Excel or Word falls through to the PowerPoint button, so
            // "PowerPoint" clicks btnHotModulePPTId.
            host.Execute("click " + (hostName == "Excel" ? "btnHotModuleExcelId" : hostName == "Word" ? "btnHotModuleWordId" : "btnHotModulePPTId"));
            return host;
        }

        private static void DownLoad(HostForm host, string file)
        {
            Assert.Equal("DownLoadFiles done", host.Execute("external DownLoadFiles " + Site + "/files/" + file));
        }

        /// <summary>Where DownFile saves: TEMP\OfficeTemp\(8 GUID characters)(name).</summary>
        private static void AssertDownloaded(string name, string path)
        {
            // Both sides go through GetFullPath, so slash direction and relative segments don't
            // affect the comparison.
            Assert.Equal(Path.GetFullPath(Environment.GetEnvironmentVariable("TEMP") + "/OfficeTemp"), Path.GetFullPath(Path.GetDirectoryName(path.Replace('\\', '/'))));
            // For icon.png (8 characters) the saved name must be 16 characters long. Together with
            // EndsWith, this makes the 8 extra characters a prefix.
            Assert.Equal(8 + name.Length, Path.GetFileName(path).Length);
            Assert.EndsWith(name, path);
        }

        [Fact]
        public void PptxOpensInPowerPoint()
        {
            var host = Open("PowerPoint");
            DownLoad(host, "report.pptx");
            // The list is zero-based, so presentations[1] is the second one, the presentation
            // opened from the download.
            var presentations = ((PowerPoint.Application)host.Application).Presentations.Cast<PowerPoint.Presentation>().ToList();
            Assert.Equal(2, presentations.Count);
            AssertDownloaded("report.pptx", presentations[1].FullName);
        }

        [Fact]
        public void PngGoesOnTheCurrentSlideAtItsPixelSize()
        {
            var host = Open("PowerPoint");
            DownLoad(host, "icon.png");
            // Single fails unless the picture is the only shape on the first slide; PowerPoint's
            // Slides collection is 1-based.
            var shape = ((PowerPoint.Application)host.Application).ActivePresentation.Slides[1].Shapes.Cast<PowerPoint.Shape>().Single();
            AssertDownloaded("icon.png", shape.FileName);
            Assert.Equal(new[] { 20f, 50f, 400f, 200f }, new[] { shape.Left, shape.Top, shape.Width, shape.Height });
        }

        [Fact]
        public void PngGoesAtWordsSelection()
        {
            var host = Open("Word");
            var word = (Word.Application)host.Application;
            // This puts the insertion point at character 7, and the inline shape must start there.
            word.Selection.Start = 7;
            DownLoad(host, "icon.png");
            var shape = word.ActiveDocument.InlineShapes.Cast<Word.InlineShape>().Single();
            AssertDownloaded("icon.png", shape.FileName);
            Assert.Equal(7, shape.Start);
        }

        [Fact]
        public void PngGoesAtTheActiveCellInA300Box()
        {
            var host = Open("Excel");
            var excel = (Excel.Application)host.Application;
            ((Excel.Range)excel.Cells[3, 2]).Select();
            DownLoad(host, "icon.png");
            var shape = ((Excel.Worksheet)excel.ActiveSheet).Shapes.Cast<Excel.Shape>().Single();
            AssertDownloaded("icon.png", shape.FileName);
            // 150 x 75 matches the first GetExcelWH case below, where a 400 x 200 picture is
            // fitted into a 300 box.
            Assert.Equal(new[] { 48f, 30f, 150f, 75f }, new[] { shape.Left, shape.Top, shape.Width, shape.Height });
        }

        [Fact]
        public void JpgBecomesTheSelectedSlidesBackground()
        {
            var host = Open("PowerPoint");
            var slides = ((PowerPoint.Application)host.Application).ActivePresentation.Slides;
            // Adds a blank second slide and selects it, so only slide 2 should take the picture.
            slides.Add(2, PowerPoint.PpSlideLayout.ppLayoutBlank).Select();
            DownLoad(host, "background.jpg");
            // The unselected first slide keeps no picture fill.
            Assert.Null(slides[1].Background.Fill.PictureFile);
            AssertDownloaded("background.jpg", slides[2].Background.Fill.PictureFile);
            Assert.Equal(Microsoft.Office.Core.MsoTriState.msoFalse, slides[2].DisplayMasterShapes);
            Assert.Equal(Microsoft.Office.Core.MsoTriState.msoFalse, slides[2].FollowMasterBackground);
        }

        [Fact]
        public void JpgWithoutASelectionBecomesEverySlidesBackground()
        {
            var host = Open("PowerPoint");
            var powerPoint = (PowerPoint.Application)host.Application;
            powerPoint.ActivePresentation.Slides.Add(2, PowerPoint.PpSlideLayout.ppLayoutBlank);
            // With the window's selection cleared, the download takes the no-selection path and
            // fills every slide.
            powerPoint.ActiveWindow.Selection = null;
            DownLoad(host, "background.jpg");
            Assert.All(powerPoint.ActivePresentation.Slides.Cast<PowerPoint.Slide>(), s => AssertDownloaded("background.jpg", s.Background.Fill.PictureFile));
        }

        [Fact]
        public void ZipOpensItsWorkbookInExcel()
        {
            var host = Open("Excel");
            DownLoad(host, "finance.zip");
            var workbooks = ((Excel.Application)host.Application).Workbooks.Cast<Excel.Workbook>().ToList();
            Assert.Equal(2, workbooks.Count);
            // workbooks[1] is the second workbook, the one extracted from the zip, found by its
            // file name.
            Assert.Equal("财务报表.xlsx", Path.GetFileName(workbooks[1].FullName));
        }

        [Fact]
        public void ZipOpensItsDocumentInWord()
        {
            var host = Open("Word");
            DownLoad(host, "resume.zip");
            Assert.Equal("求职简历.docx", Path.GetFileName(((Word.Application)host.Application).ActiveDocument.FullName));
        }

        // A 404, or a file from a site other than the template site, opens nothing.
        [Fact]
        public void MissingOrForeignFileOpensNothing()
        {
            var host = Open("PowerPoint");
            DownLoad(host, "missing.pptx");
            // Fetching the missing file directly yields an empty string rather than a path.
            Assert.Equal(string.Empty, new DownFile().CopyFileByUrl(Site + "/files/missing.pptx"));
            // A second template site on port 8766 serves the same file, but from a different
            // origin.
            var other = new TemplateSite.Site(8766);
            other.Start();
            try
            {
                Assert.Equal("DownLoadFiles done", host.Execute("external DownLoadFiles http://127.0.0.1:8766/files/report.pptx"));
            }
            finally
            {
                // Stopping in finally frees the port even when the assertion fails.
                other.Stop();
            }
            // Only the host's own presentation is left, so neither download opened anything.
            Assert.Equal(1, ((PowerPoint.Application)host.Application).Presentations.Count);
        }

        // The box that GetExcelWH scales into is halved for a larger picture.
        [Theory]
        [InlineData(400, 200, 150, 75)]
        [InlineData(200, 400, 75, 150)]
        [InlineData(300, 120, 300, 120)]
        public void GetExcelWHScalesWideAndTallPicturesAndKeepsOthers(float width, float height, float expectedWidth, float expectedHeight)
        {
            // Both outputs start at zero, so a case that never assigns them fails visibly.
            float newWidth = 0, newHeight = 0;
            using (var window = new ShowWebBrowser())
            {
                // Tracing 400 x 200: the halved box is 150, so the width becomes 150 and the
                // height 200 x 150 / 400 = 75. A 300 x 120 picture fits the box and comes back
                // unchanged.
                window.GetExcelWH(300, 300, width, height, ref newWidth, ref newHeight);
            }
            Assert.Equal(new[] { expectedWidth, expectedHeight }, new[] { newWidth, newHeight });
        }

        [Fact]
        public void DealFileTypeSkipsTheCopyrightFileReadsRarAndPassesOtherPaths()
        {
            // GetMethod with no binding flags finds only public methods, and passing null to
            // Invoke calls it as a static method.
            var dealFileType = typeof(AddinModule).Assembly.GetType("OfficeAddin.ProcessFile").GetMethod("DealFileType");
            // A GUID file name keeps runs from colliding in the shared temp folder.
            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var stream = new ZipOutputStream(File.Create(zip)))
            {
                foreach (var name in new[] { "说明.txt", "版权声明.xlsx", "合同.doc" })
                {
                    // IsUnicodeText marks the entry name as UTF-8 so the non-ASCII names survive.
                    stream.PutNextEntry(new ZipEntry(name) { IsUnicodeText = true });
                    // Each entry's content is its own name, which is enough to make the files
                    // distinct.
                    var bytes = Encoding.UTF8.GetBytes(name);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            // Of the three entries, only the path of the .doc entry comes back.
            Assert.Equal("合同.doc", Path.GetFileName((string)dealFileType.Invoke(null, new object[] { zip })));
            // A path that isn't an archive is returned as its full path, resolved against the
            // current directory.
            Assert.Equal(Path.GetFullPath("合同.docx"), dealFileType.Invoke(null, new object[] { "合同.docx" }));
            File.Delete(zip);
            // A RAR 4 archive of two stored files: readme.txt and contract.docx.
            string rar = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rar");
            File.WriteAllBytes(rar, Convert.FromBase64String("UmFyIRoHAM+QcwAADQAAAAAAAAD3zXQAgCoABQAAAAUAAAAChqYQNgAAIVodMAoAIAAAAHJlYWRtZS50eHRoZWxsb0MSdACALQAIAAAACAAAAAJZKI/pAAAhWh0wDQAgAAAAY29udHJhY3QuZG9jeGNvbnRyYWN0xD17AEAHAA=="));
            // The result is a path to the file extracted from the archive.
            string document = (string)dealFileType.Invoke(null, new object[] { rar });
            Assert.Equal("contract.docx", Path.GetFileName(document));
            // Reading the content back shows the file was really written out, not just named.
            Assert.Equal("contract", File.ReadAllText(document));
            File.Delete(rar);
        }
    }
}
