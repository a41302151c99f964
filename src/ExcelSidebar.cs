/*
 * Builds the Excel sidebar. On load it sizes itself to a DPI-scaled width of 50 pixels and the
 * full window height, then adds one icon-and-label tile per category to the flow panel. The label
 * and picture clicks of each tile go to handlers on AddinModule.CurrentInstance, so that instance
 * must exist when the pane loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AddinExpress.XL;
using OfficeAddin.Control;

namespace OfficeAddin
{
    public partial class ExcelSidebar : ADXExcelTaskPane
    {
        public ExcelSidebar()
        {
            InitializeComponent();
        }

        private void AddItem(string strTxt)
        {
            OfficeAddin.Control.UImage uImage = new OfficeAddin.Control.UImage();
            uImage.lbl.Text = strTxt;
            // The label text selects the 48-pixel icon; text that matches no case leaves the
            // picture empty.
            switch (strTxt)
            {
                case "首页":
                    uImage.picBox.Image = OfficeAddinResources.ImgExcelHome48;
                    break;
                case "财务":
                    uImage.picBox.Image = OfficeAddinResources.ImgFinancialFormExcel48;
                    break;
                case "仓库":
                    uImage.picBox.Image = OfficeAddinResources.ImgPurSaleInventoryExcel48;
                    break;
                case "行政":
                    uImage.picBox.Image = OfficeAddinResources.ImgPublicManageExcel48;
                    break;
                case "工作":
                    uImage.picBox.Image = OfficeAddinResources.ImgWorkPlanExcel48;
                    break;
                case "图表":
                    uImage.picBox.Image = OfficeAddinResources.ImgGanttChartExcel48;
                    break;

            }

            uImage.lbl.Click += new EventHandler(AddinModule.CurrentInstance.Lbl_Click);
            uImage.picBox.Click += new EventHandler(AddinModule.CurrentInstance.PicBox_Click);
            flowLayoutPanel1.Controls.Add(uImage);
        }

        private void ExcelSidebar_Load(object sender, EventArgs e)
        {
            double dpix = GetDpix();
            
			// If GetWindowRect fails, the handler returns before sizing the pane or adding any
			// tile, and the pane stays empty.
			User32.RECT rt = new User32.RECT();
			// 获取窗口尺寸位置
            if (!User32.GetWindowRect(this.Handle, ref rt))
            {
                return;
            }

            var height = rt.Bottom - rt.Top;
            // Width is 50 scaled by DPI. At 144 DPI the factor is 1.5, which gives 75 pixels.
            this.SetBounds(0, 0, (int)(50 * dpix), height);
			var documentW = this.Width;
			var documentH = this.Height;
			// The panel is made 10 pixels taller than the pane itself.
			flowLayoutPanel1.SetBounds(0,0, documentW, documentH+10);

            AddItem("首页");
            AddItem("财务");
            AddItem("仓库");
            AddItem("行政");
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
                // Ratio to the 96 DPI baseline, e.g. 120 / 96 = 1.25.
                return dpix / 96;
            }
        }
    }
}
