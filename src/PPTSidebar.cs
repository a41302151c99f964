/*
 * Builds the PowerPoint sidebar. On load it sizes itself to a DPI-scaled width of 50 pixels and
 * the full window height, then adds five category tiles to the public flow panel. Tile clicks go
 * to handlers on AddinModule.CurrentInstance, which must exist when the pane loads. The
 * size-change and mouse-move handlers only write trace lines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AddinExpress.PP;
using System.Diagnostics;
using OfficeAddin.Control;

namespace OfficeAddin
{
    public partial class PPTSidebar : ADXPowerPointTaskPane
    {
        public PPTSidebar()
        {
            InitializeComponent();
            Trace.WriteLine("PPTSidebar");
        }

        private void AddItem(string strTxt)
        {
            OfficeAddin.Control.UImage uImage = new OfficeAddin.Control.UImage();
            uImage.lbl.Text = strTxt;
            // The label text picks the icon; text with no matching case leaves the picture empty.
            switch (strTxt)
            {
                case "首页":
                    uImage.picBox.Image = OfficeAddinResources.ImgPPTHome48;
                    break;
                case "热门":
                    uImage.picBox.Image = OfficeAddinResources.ImgHotModulePPT48;
                    break;
                case "工作":
                    uImage.picBox.Image = OfficeAddinResources.ImgWorkReportPPT48;
                    break;
                case "教育":
                    uImage.picBox.Image = OfficeAddinResources.ImgEduTrainingPPT48;
                    break;
                case "党政":
                    uImage.picBox.Image = OfficeAddinResources.ImgPartyGovPolicePPT48;
                    break;
            }

            uImage.lbl.Click += new EventHandler(AddinModule.CurrentInstance.Lbl_Click);
            uImage.picBox.Click += new EventHandler(AddinModule.CurrentInstance.PicBox_Click);
            flowLayoutPanel1.Controls.Add(uImage);
        }

        /// <summary>
        /// Returns DpiX relative to 96, e.g. 144 DPI gives 1.5.
        /// </summary>
        private double GetDpix()
        {
            using (Graphics graphics = Graphics.FromHwnd(this.Handle))
            {
                float dpix = graphics.DpiX;
                return dpix / 96;
            }
        }

        private void PPTSidebar_Load(object sender, EventArgs e)
        {
            Trace.WriteLine("PPTSidebar_Load");

            double dpix = GetDpix();

            User32.RECT rt = new User32.RECT();
            // 获取窗口尺寸位置
            if (!User32.GetWindowRect(this.Handle, ref rt))
            {
                return;
            }

            var height = rt.Bottom - rt.Top;
            // At a DPI factor of 1.25 the width is (int)(50 * 1.25) = 62 pixels, because the
            // fraction is truncated.
            this.SetBounds(0, 0, (int)(50 * dpix), height);
            var documentW = this.Width;
            var documentH = this.Height;
            // The panel reaches 10 pixels below the bottom of the pane.
            flowLayoutPanel1.SetBounds(0, 0, documentW, documentH + 10);
            // Tiles are added to the panel in this call order.
            AddItem("首页");
            AddItem("热门");
            AddItem("工作");
            AddItem("教育");
            AddItem("党政");
        }

        private void PPTSidebar_SizeChanged(object sender, EventArgs e)
        {
            Trace.WriteLine("PPTSidebar_SizeChanged");
            
        }

        private void PPTSidebar_MouseMove(object sender, MouseEventArgs e)
        {
            Trace.WriteLine("PPTSidebar_MouseMove");
        }
    }
}
