/*
 * Shows a picture stretched above a centered caption in a one-column, two-row table panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OfficeAddin.Control
{
    public class UImage : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Public so callers can set the image and caption directly.
        /// </summary>
        public PictureBox picBox;
        public Label lbl;
        public TableLayoutPanel tabellayout;

        public UImage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The row split divides the 69-pixel panel into 51 pixels for the picture and 18 for the
        /// label.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabellayout = new TableLayoutPanel();
            this.lbl = new Label();
            this.picBox = new PictureBox();
            this.tabellayout.SuspendLayout();
            ((ISupportInitialize)this.picBox).BeginInit();
            this.SuspendLayout();
            // 
            // tabellayout
            // 
            this.tabellayout.ColumnCount = 1;
            this.tabellayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tabellayout.Controls.Add(this.picBox, 0, 0);
            this.tabellayout.Controls.Add(this.lbl, 0, 1);
            this.tabellayout.Location = new Point(0, 0);
            this.tabellayout.Margin = new Padding(0);
            this.tabellayout.Name = "tabellayout";
            this.tabellayout.RowCount = 2;
            this.tabellayout.RowStyles.Add(new RowStyle(SizeType.Percent, 74.1573F));
            this.tabellayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25.8427F));
            this.tabellayout.Size = new Size(50, 69);
            this.tabellayout.TabIndex = 0;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Dock = DockStyle.Fill;
            this.lbl.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl.Location = new Point(0, 51);
            this.lbl.Margin = new Padding(0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new Size(50, 18);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "热门";
            this.lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // picBox
            // 
            this.picBox.BackgroundImageLayout = ImageLayout.Stretch;
            this.picBox.Dock = DockStyle.Fill;
            this.picBox.Location = new Point(0, 0);
            this.picBox.Margin = new Padding(0);
            this.picBox.Name = "picBox";
            this.picBox.Size = new Size(50, 51);
            this.picBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBox.TabIndex = 0;
            this.picBox.TabStop = false;
            // 
            // UImage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabellayout);
            this.Name = "UImage";
            this.Size = new Size(50, 70);
            this.tabellayout.ResumeLayout(false);
            this.tabellayout.PerformLayout();
            ((ISupportInitialize)this.picBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
