/*
 * Checks the side pane each host shows on load: its type, its tile captions in order and its size.
 * Also checks that a tile opens the browser window only when the host-specific key is still in the
 * URL dictionary. Tests use the base class's Load, Tiles, Without and Browser.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OfficeAddin.Control;
using Xunit;

namespace OfficeAddin.Tests
{
    [Collection("Office")]
    public class PaneTests : OfficeTest
    {
        // Each host's pane, its tiles in order, 50 x DPI/96 wide and as high as its window.
        [Theory]
        [InlineData("Excel", typeof(ExcelSidebar), "首页 财务 仓库 行政 工作")]
        [InlineData("Word", typeof(WordSidebar), "首页 简历 合同 招聘 小报 工作")]
        [InlineData("PowerPoint", typeof(PPTSidebar), "首页 热门 工作 教育 党政")]
        public void PaneShowsItsTilesAtItsSize(string hostName, Type paneType, string tiles)
        {
            var host = Load(hostName);
            // Single also asserts the host has exactly one pane.
            var pane = host.Panes.Single();
            Assert.IsType(paneType, pane);
            Assert.Equal(tiles, string.Join(" ", Tiles(host).Select(l => l.Text)));
            User32.RECT rect = new User32.RECT();
            // GetWindowRect gives the pane's screen rectangle, whose height is compared below.
            Assert.True(User32.GetWindowRect(pane.Handle, ref rect));
            using (var graphics = Graphics.FromHwnd(pane.Handle))
            {
                // At 96 DPI the width is 50; at 144 DPI it is 75. The int cast truncates
                // fractions.
                Assert.Equal((int)(50 * graphics.DpiX / 96), pane.Width);
            }
            Assert.Equal(rect.Bottom - rect.Top, pane.Height);
        }

        // A tile's label and its picture both open the host's side-pane key.
        [Fact]
        public void LabelAndPictureOpenTheHostsKey()
        {
            var host = Load("PowerPoint");
            host.Execute("pane 热门");
            Assert.True(Browser.Visible);
            // Hiding the window between clicks makes each Visible check reflect only the click
            // before it.
            Browser.Hide();
            // The picture is the PictureBox sharing the label's parent control.
            var picture = Tiles(host).Single(l => l.Text == "热门").Parent.Controls.OfType<PictureBox>().Single();
            OfficeHost.HostForm.ClickOn(picture);
            Assert.True(Browser.Visible);
            Browser.Hide();
            // Once HotModulePPT2 is removed, the same click leaves the window closed, which shows
            // the tile uses that key.
            Without("HotModulePPT2");
            host.Execute("pane 热门");
            Assert.False(Browser.Visible);
        }

        // The same caption under two hosts asks for each host's own key.
        [Fact]
        public void SameCaptionOpensEachHostsOwnKey()
        {
            // Only Excel's key is removed, so the Excel click stays closed while Word's tile with
            // the same caption still opens.
            Without("WorkPlanExcel2");
            Load("Excel").Execute("pane 工作");
            Assert.False(Browser.Visible);
            // A second host in the same test; both are tracked and closed in Dispose.
            Load("Word").Execute("pane 工作");
            Assert.True(Browser.Visible);
        }
    }
}
