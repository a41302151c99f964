/*
 * Hosts one add-in module for Word, Excel and PowerPoint whose ribbon buttons and sidebar labels
 * each open a web page in a shared browser window. Each click handler passes a fixed key to
 * ChangeUrl, which looks it up in the dictionary loaded from ReaderFile.DicUrls at construction
 * and, on a match, points the ShowWebBrowser at that URL and shows it. Sidebar clicks go through
 * Lbl_Click or PicBox_Click to SetUrl, which picks a key from the label text and the type of the
 * running host. The browser window is created lazily, either when the ribbon loads or on the first
 * read of ShowWebBrowsers, and must exist before any key with a match is looked up.
 */
using AddinExpress.MSO;
using AddinExpress.PP;
using AddinExpress.WD;
using AddinExpress.XL;
using ExcelApplication = Microsoft.Office.Interop.Excel.Application;
using PowerPointApplication = Microsoft.Office.Interop.PowerPoint.Application;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WordApplication = Microsoft.Office.Interop.Word.Application;



namespace OfficeAddin
{
    [ProgId("OfficeAid.Addin.AddinModule")]
    [Guid("AB0F24F6-46FB-4B30-8D17-2197423280FB")]
    
    public partial class AddinModule : AddinExpress.MSO.ADXAddinModule
    {

        /// <summary>
        /// 待弹出的网页显示框-------初始化
        /// </summary>
        public ShowWebBrowser showWebBrowser;
        


        /// <summary>
        /// 各个区域对应的URL网址集合
        /// </summary>
        private Dictionary<string, string> dic;
        /// <summary>
        /// Lazily creates the shared browser window on first read and returns that same instance
        /// afterwards. It shares the showWebBrowser field with AddinModule_OnRibbonLoaded, so
        /// whichever runs first creates the window and the other reuses it.
        /// </summary>
        public ShowWebBrowser ShowWebBrowsers
                {
                    get
                    {
            if (showWebBrowser == null)
            {
                        showWebBrowser = new ShowWebBrowser();
                    }
                    return showWebBrowser;
        }
                }
        /// <summary>
        /// 微软插件模版
        /// </summary>
        public AddinModule()
        {


            // Visual styles are enabled before InitializeComponent builds the ribbon and task
            // panes, so Windows Forms controls created afterwards, such as the sidebars and the
            // browser window, draw with themed styles.
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeComponent();

            #region 输出日志
            // The log endpoint comes from the LogUrl app setting. When that key is absent, the ??
            // operator falls back to the built-in address, so SendLog always receives a non-null
            // string.
            string url = ConfigurationManager.AppSettings["LogUrl"] ?? "https://www.templates.example/api/officeZhushou?key=YOUR_APP_KEY";
            DownFile downFile = new DownFile();
            downFile.SendLog(url);
            #endregion

            // The dictionary is filled from ReaderFile.DicUrls when the module is constructed. If
            // that value is null, ChangeUrl finds no keys and every button click does nothing.
            if (dic == null)
            {
                dic = ReaderFile.DicUrls;
            }
        }

        /// <summary>
        /// 获取组件容器
        /// </summary>
        public override IContainer GetContainer()
        {
            // Creates the container on demand, so callers get a non-null IContainer even before
            // InitializeComponent runs. After InitializeComponent, this returns the same container
            // that owns the ribbon controls and task panes, so Dispose releases them together.
            if (components == null)
            {
                components = new Container();
            }
            return components;
        }

        /// <summary>
        /// 注册加载项
        /// </summary>
        /// <param name="t"></param>
            [ComRegisterFunction]
            public static void AddinRegister(Type t)
            {
            // COM registration calls this with this module's type, and the Add-in Express base
            // does the actual registration under the ProgId and Guid declared on the class.
            ADXAddinModule.ADXRegister(t);

            }

        /// <summary>
        /// 注销加载项
        /// </summary>
        /// <param name="t"></param>
        [ComUnregisterFunction]
        public static void AddinUnregister(Type t)
        {
            // Counterpart of AddinRegister. It is called on COM unregistration so the base class
            // can remove what ADXRegister wrote.
            ADXAddinModule.ADXUnregister(t);
        }

        /// <summary>
        /// 卸载控件
        /// </summary>
        public override void UninstallControls()
        {
            // Only defers to the base class; this module removes no controls of its own here.
            base.UninstallControls();
        }

        /// <summary>
        /// 当前加载项实例
        /// </summary>
        public static AddinModule CurrentInstance
        {
            get
            {
                // The as cast yields null if the running module is not an AddinModule, so callers
                // must check the result before use.
                return ADXAddinModule.CurrentInstance as AddinModule;
            }
        }

        #region 宿主程序和打开网址
        /// <summary>
        /// Excel
        /// </summary>
        public Microsoft.Office.Interop.Excel._Application ExcelApp
        {
            get
            {
                // Each of the three host properties returns null unless the module is loaded in
                // that application. For example, inside Word both ExcelApp and PowerPointApp are
                // null.
                return HostApplication as Microsoft.Office.Interop.Excel._Application;
            }
        }
        /// <summary>
        /// Word
        /// </summary>
        public Microsoft.Office.Interop.Word._Application WordApp
        {
            get
            {
                return HostApplication as Microsoft.Office.Interop.Word._Application;
            }
        }
        /// <summary>
        /// PPT
        /// </summary>
        public Microsoft.Office.Interop.PowerPoint._Application PowerPointApp
        {
            get
            {
                return HostApplication as Microsoft.Office.Interop.PowerPoint._Application;
            }
        }
        /// <summary>
        /// 打开字典中对应的网址
        /// </summary>
        /// <param name="key"></param>
        private void ChangeUrl(string key)
        {
            // Keys missing from the dictionary are ignored silently, so a button whose key has no
            // entry does nothing. A matching key needs showWebBrowser to exist already, because
            // this method reads the field rather than the ShowWebBrowsers property.
            if (dic != null && dic.ContainsKey(key))
            {
                showWebBrowser.SetUrl(dic[key]);
                showWebBrowser.CusShow();
            }
        }
        #endregion

        #region 整套模板按钮   配置网址及弹出框
        /// <summary>
        /// 整套模板                     --- Excel中的热门模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="control"></param>
        /// <param name="pressed"></param>
        private void btnHotModuleExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // Only the Excel and PowerPoint hot-template handlers live in this region. The Word
            // one, btnHotModuleWord_OnClick, is with the other Word buttons below.
            ChangeUrl("HotModuleExcel");
        }

        private void btnHotModulePPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("HotModulePPT");
        }

        #endregion

        #region 功能区加载时创建网页显示框
        /// <summary>
        /// 功能区加载时创建网页显示框（只创建一次）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ribbon"></param>
        private void AddinModule_OnRibbonLoaded(object sender, IRibbonUI ribbon)
        {
            // Runs when a host's ribbon loads. The null check keeps a single browser window even
            // if the event fires again or ShowWebBrowsers already created one.
            if (showWebBrowser == null)
            {
                showWebBrowser = new ShowWebBrowser();
            }
        }
        #endregion

        #region office工具栏   配置网址及弹出框

        /// <summary>
        /// 工作汇报模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="control"></param>
        /// <param name="pressed"></param>
        private void btnWorkReportPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // Keys without a suffix belong to the custom tab's buttons, keys ending in 0 to the
            // buttons placed on the Home tab, and keys ending in 2 to the sidebar labels. One
            // category can therefore map to a different URL per entry point, as with
            // WorkReportPPT, WorkReportPPT0 and WorkReportPPT2.
            ChangeUrl("WorkReportPPT");
        }

        private void btnEduTrainingPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("EduTrainingPPT");
        }

        private void btnPartyGovPolicePPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("PartyGovPolicePPT");
        }

        private void btnGradReplyPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("GradReplyPPT");
        }

        /// <summary>
        /// The dictionary key, not the handler name, decides which page opens. This button uses
        /// SignElePPT, in line with the PPTSignEle glyph the designer gives it.
        /// </summary>
        private void btnFestivalPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("SignElePPT");
        }

        private void btnCompeteReportPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("CompeteReportPPT");
        }

        /// <summary>
        /// This handler likewise uses BgPicPPT, matching its PPTBgPic glyph rather than its field
        /// name.
        /// </summary>
        private void btnMarketPromotionPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("BgPicPPT");
        }

        private void btnBackgroundPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("BackgroundPPT");
        }

        private void btnChartPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("ChartPPT");
        }

        private void btnMoreMaterialPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("MoreMaterialPPT");
        }


        /// <summary>
        /// Word custom-tab buttons follow the same pattern: one key per button, each ending in
        /// Word.
        /// </summary>
        private void btnHotModuleWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("HotModuleWord");
        }

        private void btnResumeWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("ResumeWord");
        }

        private void btnHandCopyWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("HandCopyWord");
        }

        private void btnRecruitPosterWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("RecruitPosterWord");
        }

        private void btnContractAgreeWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("ContractAgreeWord");
        }

        private void btnWorkModelWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("WorkModelWord");
        }

        private void btnAdminPersonnelWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("AdminPersonnelWord");
        }

        private void btnCampusStudyWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("CampusStudyWord");
        }

        private void btnMoreMaterialWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("MoreMaterialWord");
        }




        /// <summary>
        /// These are the Excel custom-tab handlers. btnPurSaleInventoryExcel_OnClick is also wired
        /// to this tab, but it sits in the next region with the Home-tab handlers.
        /// </summary>
        private void btnFinancialFormExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("FinancialFormExcel");
        }

        private void btnPublicManageExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("PublicManageExcel");
        }

        private void btnPersonnelManageExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("PersonnelManageExcel");
        }

        private void btnWorkPlanExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("WorkPlanExcel");
        }

        private void btnPeopleDailyExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("PeopleDailyExcel");
        }

        private void btnVisualChartExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("VisualChartExcel");
        }

        private void btnMoreMaterialExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("MoreMaterialExcel");
        }
        #endregion

        #region office开始选项卡中的精选模板    配置网址及弹出框

        /// <summary>
        /// Home-tab buttons use keys ending in 0, so their URLs can differ from those of the
        /// custom-tab buttons that share a caption.
        /// </summary>
        private void workReportModulePPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("WorkReportPPT0");
        }

        private void EduAndTraningPPT_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("EduTrainingPPT0");
        }

        private void resumeModuleGroupWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("ResumeWord0");
        }

        private void electronicManualReportWord_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("HandCopyWord0");
        }

        private void financialModuleExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("FinancialFormExcel0");
        }

        private void btnPurSaleInventoryExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            ChangeUrl("PurSaleInventoryExcel");
        }

        private void AdminManagerModuleExcel_OnClick(object sender, IRibbonControl control, bool pressed)
        {
            // The Excel Home-tab admin button uses the PublicManage family of keys, the same
            // family as the custom-tab btnPublicManageExcel.
            ChangeUrl("PublicManageExcel0");
        }

        #endregion

        #region  ----侧边栏响应，配置网址配合中间web弹出框

        /// <summary>
        /// 点击侧边栏标签 打开对应网页
        /// </summary>
        public void Lbl_Click(object sender, EventArgs e)
        {
            // The cast assumes a Label raised the event; any other sender throws
            // InvalidCastException. SetUrl matches on the label's visible text.
            System.Windows.Forms.Label lbl = (Label)sender;
            SetUrl(lbl.Text);
        }


        public void PicBox_Click(object sender, EventArgs e)
        {
            // A picture box has no text of its own, so this searches its parent, including nested
            // children, for controls named lbl and uses the first one found. If none is found,
            // indexing the empty array throws IndexOutOfRangeException.
            Label lbl = (Label)((PictureBox)sender).Parent.Controls.Find("lbl", true)[0];
            SetUrl(lbl.Text);
        }


        /// <summary>
        /// 打开指定的某个网址
        /// </summary>
        /// <param name="url"></param>
        private void SetUrl(string url)
        {

            // The host type decides which table applies, because the same label text maps to
            // different keys in each application. For example, with text 工作, PowerPoint opens
            // WorkReportPPT2, Word opens WorkModelWord2 and Excel opens WorkPlanExcel2. The three
            // checks are separate ifs, but a host matches only one type, so at most one switch
            // runs.
            if (HostApplication is PowerPointApplication)
            {
                // Text with no matching case in the host's switch falls through, and nothing
                // opens.
                switch (url)
                {
                    #region PPT的侧边工具栏按钮的响应

                    case "首页":
                        {
                            ChangeUrl("HomePagePPT");
                            break;
                        }
                    case "热门":
                        {
                            ChangeUrl("HotModulePPT2");
                            break;
                        }
                    case "工作":
                        {

                            ChangeUrl("WorkReportPPT2");
                            break;
                        }
                    case "教育":
                        {
                            ChangeUrl("EduTrainingPPT2");
                            break;
                        }

                    case "党政":
                        {
                            ChangeUrl("PartyGovPolicePPT2");
                            break;
                        }
                        #endregion

                }
            }

            if (HostApplication is WordApplication)
            {
                switch (url)
                {
                    #region Word的侧边工具栏按钮的响应

                    case "首页":
                        {
                            ChangeUrl("HomePageWord");
                            break;
                        }

                    case "简历":
                        {

                            ChangeUrl("ResumeWord2");
                            break;
                        }
                    case "合同":
                        {
                            ChangeUrl("ContractAgreeWord2");
                            break;
                        }
                    case "招聘":
                        {
                            ChangeUrl("RecruitPosterWord2");
                            break;
                        }
                    case "小报":
                        {

                            ChangeUrl("HandCopyWord2");
                            break;
                        }
                    case "工作":
                        {
                            ChangeUrl("WorkModelWord2");
                            break;
                        }

                        #endregion
                }
            }
            #region Excel的侧边工具栏按钮的响应

            if (HostApplication is ExcelApplication)
            {
                switch (url)
                {
                    case "首页":
                        {
                            ChangeUrl("HomePageExcel");
                            break;
                        }
                    case "财务":
                        {

                            ChangeUrl("FinancialFormExcel2");
                            break;
                        }
                    case "仓库":
                        {
                            ChangeUrl("PurSaleInventoryExcel2");
                            break;
                        }
                    case "行政":
                        {

                            ChangeUrl("PublicManageExcel2");
                            break;
                        }
                    case "工作":
                        {
                            ChangeUrl("WorkPlanExcel2");
                            break;
                        }
                    case "图表":
                        {

                            // This label maps to GanttChartExcel, a key outside the suffix-2
                            // pattern that the other sidebar entries follow.
                            ChangeUrl("GanttChartExcel");
                            break;
                        }

                }
                #endregion
            }
        }

        #endregion
    }
}
