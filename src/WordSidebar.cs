/*
 * Builds the Word sidebar, made like the Excel one: on load it sizes itself to a DPI-scaled width
 * of 50 pixels and the full window height, then adds one icon-and-label tile per category. Tile
 * clicks go to handlers on AddinModule.CurrentInstance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AddinExpress.WD;
using OfficeAddin.Control;

namespace OfficeAddin
{
    public partial class WordSidebar : ADXWordTaskPane
    {
        public WordSidebar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label text picks the icon, and text with no case below gets no image from this
        /// method. Both the label and the picture are wired to the module's handlers, so a click on
        /// either part of the tile reaches them.
        /// </summary>
        private void AddItem(string strTxt)
        {
            OfficeAddin.Control.UImage uImage = new OfficeAddin.Control.UImage();
            uImage.lbl.Text = strTxt;
            switch (strTxt)
            {
                case "首页":
                    uImage.picBox.Image = OfficeAddinResources.ImgWordHome48;
                    break;
                case "简历":
                    uImage.picBox.Image = OfficeAddinResources.ImgJobResumeWord48;
                    break;
                case "合同":
                    uImage.picBox.Image = OfficeAddinResources.ImgContractAgreeWord48;
                    break;
                case "招聘":
                    uImage.picBox.Image = OfficeAddinResources.ImgRecruitPosterWord48;
                    break;
                case "小报":
                    uImage.picBox.Image = OfficeAddinResources.ImgHandCopyWord48;
                    break;
                case "工作":
                    uImage.picBox.Image = OfficeAddinResources.ImgWorkModelWord48;
                    break;
            }

            uImage.lbl.Click += new EventHandler(AddinModule.CurrentInstance.Lbl_Click);
            uImage.picBox.Click += new EventHandler(AddinModule.CurrentInstance.PicBox_Click);
            flowLayoutPanel1.Controls.Add(uImage);
        }

        private void WordSidebar_Load(object sender, EventArgs e)
        {
            double dpix = GetDpix();

            User32.RECT rt = new User32.RECT();
            // 获取窗口尺寸位置
            if (!User32.GetWindowRect(this.Handle, ref rt))
            {
                return;
            }

            var height = rt.Bottom - rt.Top;
            // Width is 50 pixels times the DPI ratio, truncated: at 144 DPI the ratio is 1.5 and
            // the pane is 75 pixels wide. Height stays the window's screen height.
            this.SetBounds(0, 0, (int)(50 * dpix), height);
            var documentW = this.Width;
            var documentH = this.Height;
            // The panel is sized from the pane's resulting Width and Height, which can differ from
            // the requested bounds.
            flowLayoutPanel1.SetBounds(0, 0, documentW, documentH + 10);

            AddItem("首页");
            AddItem("简历");
            AddItem("合同");
            AddItem("招聘");
            AddItem("小报");
            AddItem("工作");
        }

        /// <summary>
        /// 获取DPIX的占比
        /// </summary>
        /// <returns></returns>
        private double GetDpix()
        {
            using (Graphics graphics = Graphics.FromHwnd(this.Handle))
            {
                float dpix = graphics.DpiX;
                // 96 DPI is the 100% baseline, so 120 DPI gives 1.25.
                return dpix / 96;
            }
        }
    }
}
