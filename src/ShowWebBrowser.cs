/*
 * Hosts a web page in a fixed-size window whose browser has its drag-drop, context menu and
 * shortcuts turned off, and which hands this form to page script. Pages can then ask for a file by
 * URL: only URLs accepted by ReaderFile.IsSiteUrl are copied locally through DownFile and passed
 * to OpenFile. When the user closes the window it is only hidden, so CusShow can show it again.
 */
namespace OfficeAddin
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class ShowWebBrowser : Form
    {
        #region Window Form Designer
        //webbrowser 无菜单
        private System.ComponentModel.IContainer components = null;
        private WebBrowser WebPlugin;

        public ShowWebBrowser()
        {
            this.InitializeComponent();
            this.BindWebPlugin();
        }

        private void BindWebPlugin()
        {
            this.WebPlugin.AllowWebBrowserDrop = false;
            this.WebPlugin.IsWebBrowserContextMenuEnabled = false;
            this.WebPlugin.WebBrowserShortcutsEnabled = false;
            this.WebPlugin.ScriptErrorsSuppressed = true;
            // Page script reaches this form as window.external, which is how a page calls public
            // methods such as DownLoadFiles.
            this.WebPlugin.ObjectForScripting = this;
        }

        public void DownLoadFiles(string url)
        {
            // 只下载模板站点的文件：地址须与 config.json 或其中网页同源
            if (!ReaderFile.IsSiteUrl(url))
            {
                return;
            }
            DownFile df = new DownFile();
            string filePath = df.CopyFileByUrl(url);
            // The file is opened only if one exists at the returned path; otherwise nothing
            // happens.
            if (System.IO.File.Exists(filePath))
            {
                OpenFile(filePath);
            }
        }

        public void SetUrl(string url)
        {
            try
            {
                // A relative or malformed string makes new Uri throw, and the empty catch drops
                // it, so the page stays unchanged and Activate is skipped.
                this.WebPlugin.Navigate(new Uri(url));
                //自动置顶
                this.Activate();
            }
            catch (Exception)
            {
            }
        }

        private void ShowWebBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 用户关闭时只隐藏；退出程序、关机或注销时照常关闭
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its loaded page alive for a later CusShow.
                e.Cancel = true;
                this.Hide();
            }
        }
        public void CusShow()
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // A minimized window comes back maximized, not at its earlier size.
                this.WindowState = FormWindowState.Maximized;
                base.Show();
            }
            else
            {
                base.Show();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.WebPlugin = new WebBrowser();
            this.SuspendLayout();
            // 
            // WebPlugin
            // 
            this.WebPlugin.Dock = DockStyle.Fill;
            this.WebPlugin.Location = new System.Drawing.Point(0, 0);
            this.WebPlugin.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebPlugin.Name = "WebPlugin";
            this.WebPlugin.Size = new System.Drawing.Size(1300, 761);
            this.WebPlugin.TabIndex = 0;
            // 
            // ShowWebBrowser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1300, 761);
            this.Controls.Add(this.WebPlugin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ShowWebBrowser";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowWebBrowser_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
