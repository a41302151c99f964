using AddinExpress.MSO;
using AddinExpress.WD;
using AddinExpress.XL;

namespace OfficeAddin
{
    partial class AddinModule
    {
        private AddinExpress.PP.ADXPowerPointTaskPanesManager pptTaskPanesManager;
        private AddinExpress.PP.ADXPowerPointTaskPanesCollectionItem pptTaskPane;
        private AddinExpress.MSO.ADXRibbonTab WordRibbonTabs;
        private AddinExpress.MSO.ADXRibbonGroup allModuleGroupWord;

        private AddinExpress.MSO.ADXRibbonButton btnHotModuleWord;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region override
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pptTaskPanesManager = new AddinExpress.PP.ADXPowerPointTaskPanesManager(this.components);
            this.pptTaskPane = new AddinExpress.PP.ADXPowerPointTaskPanesCollectionItem(this.components);
            this.WordRibbonTabs = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.ExcelRibbonTabs = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.RibbonTabInsert_PPT = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.RibbonTabInsert_Word = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.RibbonTabInsert_Excel = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxPowerPointTaskPanesCollectionItem1 = new AddinExpress.PP.ADXPowerPointTaskPanesCollectionItem(this.components);
            this.wordTaskPanesManager = new AddinExpress.WD.ADXWordTaskPanesManager(this.components);
            this.wordTaskPane = new AddinExpress.WD.ADXWordTaskPanesCollectionItem(this.components);
            this.excelTaskPanesManager = new AddinExpress.XL.ADXExcelTaskPanesManager(this.components);
            this.excelTaskPane = new AddinExpress.XL.ADXExcelTaskPanesCollectionItem(this.components);
            this.PPTRibbonTabs = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.allModuleGroupWord = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.btnHotModuleWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.wordModuleGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.btnResumeWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnHandCopyWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnRecruitPosterWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnContractAgreeWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnWorkModelWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnAdminPersonnelWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnCampusStudyWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnMoreMaterialWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.allModuleGroupExcel = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.btnHotModuleExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.perfectModuleExcelGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.btnFinancialFormExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnPurSaleInventoryExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnPublicManageExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnPersonnelManageExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnWorkPlanExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnPeopleDailyExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnVisualChartExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnMoreMaterialExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.perfectModuleGroupPPT = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.workReportModulePPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.EduAndTraningPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.perfectModuleGroupWord = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.resumeModuleGroupWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.electronicManualReportWord = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.perfectModuleGroupExcel = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.financialModuleExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.AdminManagerModuleExcel = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.allModuleGroupPPT = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.btnHotModulePPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.perfectModulePPTGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.btnWorkReportPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnEduTrainingPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnPartyGovPolicePPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnGradReplyPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnFestivalPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnCompeteReportPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnMarketPromotionPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnBackgroundPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnChartPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.btnMoreMaterialPPT = new AddinExpress.MSO.ADXRibbonButton(this.components);
            // 
            // pptTaskPanesManager
            // 
            this.pptTaskPanesManager.Items.Add(this.pptTaskPane);
            this.pptTaskPanesManager.SetOwner(this);
            // 
            // pptTaskPane
            // 
            this.pptTaskPane.AllowedDropPositions = ((AddinExpress.PP.ADXPowerPointAllowedDropPositions)(AddinExpress.PP.ADXPowerPointAllowedDropPositions.Right));
            this.pptTaskPane.AlwaysShowHeader = false;
            this.pptTaskPane.IsHiddenStateAllowed = false;
            this.pptTaskPane.Position = AddinExpress.PP.ADXPowerPointTaskPanePosition.Right;
            this.pptTaskPane.RestoreFromMinimizedState = true;
            this.pptTaskPane.Splitter = AddinExpress.PP.ADXPowerPointSplitter.None;
            this.pptTaskPane.TaskPaneClassName = "OfficeAddin.PPTSidebar";
            this.pptTaskPane.UseOfficeThemeForBackground = false;
            // 
            // WordRibbonTabs
            // 
            this.WordRibbonTabs.Caption = "Office模板";
            this.WordRibbonTabs.Controls.Add(this.allModuleGroupWord);
            this.WordRibbonTabs.Controls.Add(this.wordModuleGroup);
            this.WordRibbonTabs.Id = "WordRibbonTabsId";
            this.WordRibbonTabs.InsertAfterIdMso = "TabHome";
            this.WordRibbonTabs.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.ExcelRibbonTabs.Caption = "Office模板";
            this.ExcelRibbonTabs.Controls.Add(this.allModuleGroupExcel);
            this.ExcelRibbonTabs.Controls.Add(this.perfectModuleExcelGroup);
            this.ExcelRibbonTabs.Id = "ExcelRibbonTabsId";
            this.ExcelRibbonTabs.InsertAfterIdMso = "TabHome";
            this.ExcelRibbonTabs.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.RibbonTabInsert_PPT.Caption = "开始";
            this.RibbonTabInsert_PPT.Controls.Add(this.perfectModuleGroupPPT);
            this.RibbonTabInsert_PPT.Id = "RibbonTabInsert_PPTId";
            this.RibbonTabInsert_PPT.IdMso = "TabHome";
            this.RibbonTabInsert_PPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.RibbonTabInsert_Word.Caption = "开始";
            this.RibbonTabInsert_Word.Controls.Add(this.perfectModuleGroupWord);
            this.RibbonTabInsert_Word.Id = "RibbonTabInsert_WordId";
            this.RibbonTabInsert_Word.IdMso = "TabHome";
            this.RibbonTabInsert_Word.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.RibbonTabInsert_Excel.Caption = "开始";
            this.RibbonTabInsert_Excel.Controls.Add(this.perfectModuleGroupExcel);
            this.RibbonTabInsert_Excel.Id = "RibbonTabInsert_ExcelId";
            this.RibbonTabInsert_Excel.IdMso = "TabHome";
            this.RibbonTabInsert_Excel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.adxPowerPointTaskPanesCollectionItem1.AllowedDropPositions = ((AddinExpress.PP.ADXPowerPointAllowedDropPositions)(AddinExpress.PP.ADXPowerPointAllowedDropPositions.Right));
            this.adxPowerPointTaskPanesCollectionItem1.IsHiddenStateAllowed = false;
            this.adxPowerPointTaskPanesCollectionItem1.Position = AddinExpress.PP.ADXPowerPointTaskPanePosition.Right;
            this.adxPowerPointTaskPanesCollectionItem1.RestoreFromMinimizedState = true;
            this.adxPowerPointTaskPanesCollectionItem1.TaskPaneClassName = "OfficeAddin.PPTSidebar";
            this.adxPowerPointTaskPanesCollectionItem1.UseOfficeThemeForBackground = false;
            // 
            // wordTaskPanesManager
            // 
            this.wordTaskPanesManager.Items.Add(this.wordTaskPane);
            this.wordTaskPanesManager.SetOwner(this);
            // 
            // wordTaskPane
            // 
            this.wordTaskPane.AllowedDropPositions = ((AddinExpress.WD.ADXWordAllowedDropPositions)(AddinExpress.WD.ADXWordAllowedDropPositions.Right));
            this.wordTaskPane.AlwaysShowHeader = false;
            this.wordTaskPane.IsHiddenStateAllowed = false;
            this.wordTaskPane.Position = AddinExpress.WD.ADXWordTaskPanePosition.Right;
            this.wordTaskPane.RestoreFromMinimizedState = true;
            this.wordTaskPane.Splitter = AddinExpress.WD.ADXWordSplitter.None;
            this.wordTaskPane.TaskPaneClassName = "OfficeAddin.WordSidebar";
            this.wordTaskPane.UseOfficeThemeForBackground = false;
            // 
            // excelTaskPanesManager
            // 
            this.excelTaskPanesManager.Items.Add(this.excelTaskPane);
            this.excelTaskPanesManager.SetOwner(this);
            // 
            // excelTaskPane
            // 
            this.excelTaskPane.AllowedDropPositions = ((AddinExpress.XL.ADXExcelAllowedDropPositions)(AddinExpress.XL.ADXExcelAllowedDropPositions.Right));
            this.excelTaskPane.AlwaysShowHeader = false;
            this.excelTaskPane.IsHiddenStateAllowed = false;
            this.excelTaskPane.Position = AddinExpress.XL.ADXExcelTaskPanePosition.Right;
            this.excelTaskPane.RestoreFromMinimizedState = true;
            this.excelTaskPane.Splitter = AddinExpress.XL.ADXExcelSplitter.None;
            this.excelTaskPane.TaskPaneClassName = "OfficeAddin.ExcelSidebar";
            this.excelTaskPane.UseOfficeThemeForBackground = false;
            // 
            // PPTRibbonTabs
            // 
            this.PPTRibbonTabs.Caption = "Office模板";
            this.PPTRibbonTabs.Controls.Add(this.allModuleGroupPPT);
            this.PPTRibbonTabs.Controls.Add(this.perfectModulePPTGroup);
            this.PPTRibbonTabs.Id = "PPTRibbonTabsId";
            this.PPTRibbonTabs.InsertAfterIdMso = "TabHome";
            this.PPTRibbonTabs.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            // 
            // allModuleGroupWord
            // 
            this.allModuleGroupWord.Caption = "整套模板\r\n";
            this.allModuleGroupWord.Controls.Add(this.btnHotModuleWord);
            this.allModuleGroupWord.Id = "allModuleGroupId";
            this.allModuleGroupWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.allModuleGroupWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            // 
            // btnHotModuleWord
            // 
            this.btnHotModuleWord.Caption = "热门模板\r\n";
            this.btnHotModuleWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgHotModule;
            this.btnHotModuleWord.Id = "btnHotModuleWordId";
            this.btnHotModuleWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHotModuleWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnHotModuleWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnHotModuleWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnHotModuleWord_OnClick);

            this.wordModuleGroup.Caption = "Word精选模板";
            this.wordModuleGroup.Controls.Add(this.btnResumeWord);
            this.wordModuleGroup.Controls.Add(this.btnHandCopyWord);
            this.wordModuleGroup.Controls.Add(this.btnRecruitPosterWord);
            this.wordModuleGroup.Controls.Add(this.btnContractAgreeWord);
            this.wordModuleGroup.Controls.Add(this.btnWorkModelWord);
            this.wordModuleGroup.Controls.Add(this.btnAdminPersonnelWord);
            this.wordModuleGroup.Controls.Add(this.btnCampusStudyWord);
            this.wordModuleGroup.Controls.Add(this.btnMoreMaterialWord);
            this.wordModuleGroup.Id = "wordModuleGroupId";
            this.wordModuleGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.wordModuleGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            // 
            // btnResumeWord
            // 
            this.btnResumeWord.Caption = "求职简历\r\n";
            this.btnResumeWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgJobResumeWord;
            this.btnResumeWord.Id = "btnResumeWordId";
            this.btnResumeWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnResumeWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnResumeWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnResumeWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnResumeWord_OnClick);
            // 
            // btnHandCopyWord
            // 
            this.btnHandCopyWord.Caption = "电子手抄报\r\n";
            this.btnHandCopyWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgHandCopyWord;
            this.btnHandCopyWord.Id = "btnHandCopyWordId";
            this.btnHandCopyWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHandCopyWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnHandCopyWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnHandCopyWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnHandCopyWord_OnClick);
            // 
            // btnRecruitPosterWord
            // 
            this.btnRecruitPosterWord.Caption = "招聘海报\r\n";
            this.btnRecruitPosterWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgRecruitPosterWord;
            this.btnRecruitPosterWord.Id = "btnRecruitPosterWordId";
            this.btnRecruitPosterWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnRecruitPosterWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnRecruitPosterWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnRecruitPosterWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnRecruitPosterWord_OnClick);
            // 
            // btnContractAgreeWord
            // 
            this.btnContractAgreeWord.Caption = "合同协议\r\n";
            this.btnContractAgreeWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgContractAgreeWord;
            this.btnContractAgreeWord.Id = "btnContractAgreeWordId";
            this.btnContractAgreeWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnContractAgreeWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnContractAgreeWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnContractAgreeWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnContractAgreeWord_OnClick);
            // 
            // btnWorkModelWord
            // 
            this.btnWorkModelWord.Caption = "工作范文\r\n";
            this.btnWorkModelWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgWorkModelWord;
            this.btnWorkModelWord.Id = "btnWorkModelWordId";
            this.btnWorkModelWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnWorkModelWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnWorkModelWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnWorkModelWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnWorkModelWord_OnClick);
            // 
            // btnAdminPersonnelWord
            // 
            this.btnAdminPersonnelWord.Caption = "行政人事\r\n";
            this.btnAdminPersonnelWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgAdminPersonnelWord;
            this.btnAdminPersonnelWord.Id = "btnAdminPersonnelWordId";
            this.btnAdminPersonnelWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnAdminPersonnelWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnAdminPersonnelWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnAdminPersonnelWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnAdminPersonnelWord_OnClick);
            // 
            // btnCampusStudyWord
            // 
            this.btnCampusStudyWord.Caption = "校园学习\r\n";
            this.btnCampusStudyWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgCampusStudyWord;
            this.btnCampusStudyWord.Id = "btnCampusStudyWordId";
            this.btnCampusStudyWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnCampusStudyWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnCampusStudyWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnCampusStudyWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnCampusStudyWord_OnClick);
            // 
            // btnMoreMaterialWord
            // 
            this.btnMoreMaterialWord.Caption = "更多Word模板\r\n";
            this.btnMoreMaterialWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgMoreMaterialWord;
            this.btnMoreMaterialWord.Id = "btnMoreMaterialWordId";
            this.btnMoreMaterialWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnMoreMaterialWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.btnMoreMaterialWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnMoreMaterialWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnMoreMaterialWord_OnClick);
            
            this.allModuleGroupExcel.Caption = "整套模板\r\n";
            this.allModuleGroupExcel.Controls.Add(this.btnHotModuleExcel);
            this.allModuleGroupExcel.Id = "allModuleGroupExcelId";
            this.allModuleGroupExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.allModuleGroupExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // btnHotModuleExcel
            // 
            this.btnHotModuleExcel.Caption = "热门模板\r\n";
            this.btnHotModuleExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgHotModule;
            this.btnHotModuleExcel.Id = "btnHotModuleExcelId";
            this.btnHotModuleExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHotModuleExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnHotModuleExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnHotModuleExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnHotModuleExcel_OnClick);
            // perfectModuleExcelGroup
            // 
            this.perfectModuleExcelGroup.Caption = "Excel精选模板";
            this.perfectModuleExcelGroup.Controls.Add(this.btnFinancialFormExcel);
            this.perfectModuleExcelGroup.Controls.Add(this.btnPurSaleInventoryExcel);
            this.perfectModuleExcelGroup.Controls.Add(this.btnPublicManageExcel);
            this.perfectModuleExcelGroup.Controls.Add(this.btnPersonnelManageExcel);
            this.perfectModuleExcelGroup.Controls.Add(this.btnWorkPlanExcel);
            this.perfectModuleExcelGroup.Controls.Add(this.btnPeopleDailyExcel);
            this.perfectModuleExcelGroup.Controls.Add(this.btnVisualChartExcel);
            this.perfectModuleExcelGroup.Controls.Add(this.btnMoreMaterialExcel);
            this.perfectModuleExcelGroup.Id = "perfectModuleExcelGroupId";
            this.perfectModuleExcelGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.perfectModuleExcelGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // btnFinancialFormExcel
            // 
            this.btnFinancialFormExcel.Caption = "财务报表\r\n";
            this.btnFinancialFormExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgFinancialFormExcel;
            this.btnFinancialFormExcel.Id = "btnFinancialFormExcelId";
            this.btnFinancialFormExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnFinancialFormExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnFinancialFormExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnFinancialFormExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnFinancialFormExcel_OnClick);
            // 
            // btnPurSaleInventoryExcel
            // 
            this.btnPurSaleInventoryExcel.Caption = "进销存管理\r\n";
            this.btnPurSaleInventoryExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgPurSaleInventoryExcel;
            this.btnPurSaleInventoryExcel.Id = "btnPurSaleInventoryExcelId";
            this.btnPurSaleInventoryExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnPurSaleInventoryExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnPurSaleInventoryExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnPurSaleInventoryExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnPurSaleInventoryExcel_OnClick);
            // 
            // btnPublicManageExcel
            // 
            this.btnPublicManageExcel.Caption = "行政管理\r\n";
            this.btnPublicManageExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgPublicManageExcel;
            this.btnPublicManageExcel.Id = "btnPublicManageExcelId";
            this.btnPublicManageExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnPublicManageExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnPublicManageExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnPublicManageExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnPublicManageExcel_OnClick);
            // 
            // btnPersonnelManageExcel
            // 
            this.btnPersonnelManageExcel.Caption = "人事管理\r\n";
            this.btnPersonnelManageExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgPersonnelManageExcel;
            this.btnPersonnelManageExcel.Id = "btnPersonnelManageExcelId";
            this.btnPersonnelManageExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnPersonnelManageExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnPersonnelManageExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnPersonnelManageExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnPersonnelManageExcel_OnClick);
            // 
            // btnWorkPlanExcel
            // 
            this.btnWorkPlanExcel.Caption = "工作计划\r\n";
            this.btnWorkPlanExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgWorkPlanExcel;
            this.btnWorkPlanExcel.Id = "btnWorkPlanExcelId";
            this.btnWorkPlanExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnWorkPlanExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnWorkPlanExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnWorkPlanExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnWorkPlanExcel_OnClick);
            // 
            // btnPeopleDailyExcel
            // 
            this.btnPeopleDailyExcel.Caption = "个人日常\r\n";
            this.btnPeopleDailyExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgPeopleDailyExcel;
            this.btnPeopleDailyExcel.Id = "btnPeopleDailyExcelId";
            this.btnPeopleDailyExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnPeopleDailyExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnPeopleDailyExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnPeopleDailyExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnPeopleDailyExcel_OnClick);
            // 
            // btnVisualChartExcel
            // 
            this.btnVisualChartExcel.Caption = "可视化图表\r\n";
            this.btnVisualChartExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgVisualChartExcel;
            this.btnVisualChartExcel.Id = "btnVisualChartExcelId";
            this.btnVisualChartExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnVisualChartExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnVisualChartExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnVisualChartExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnVisualChartExcel_OnClick);
            // 
            // btnMoreMaterialExcel
            // 
            this.btnMoreMaterialExcel.Caption = "更多Excel模板\r\n";
            this.btnMoreMaterialExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgMoreMaterialExcel;
            this.btnMoreMaterialExcel.Id = "btnMoreMaterialExcelId";
            this.btnMoreMaterialExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnMoreMaterialExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.btnMoreMaterialExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnMoreMaterialExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnMoreMaterialExcel_OnClick);
            // perfectModuleGroupPPT
            // 
            this.perfectModuleGroupPPT.Caption = "精选模板";
            this.perfectModuleGroupPPT.Controls.Add(this.workReportModulePPT);
            this.perfectModuleGroupPPT.Controls.Add(this.EduAndTraningPPT);
            this.perfectModuleGroupPPT.Id = "perfectModuleGroupPPTId";
            this.perfectModuleGroupPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.perfectModuleGroupPPT.InsertAfterIdMso = "GroupClipboard";
            this.perfectModuleGroupPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            // 
            // workReportModulePPT
            // 
            this.workReportModulePPT.Caption = "工作汇报\r\n";
            this.workReportModulePPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgworkReportModulePPT;
            this.workReportModulePPT.Id = "workReportModuleId";
            this.workReportModulePPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.workReportModulePPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.workReportModulePPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.workReportModulePPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.workReportModulePPT_OnClick);
            // 
            // EduAndTraningPPT
            // 
            this.EduAndTraningPPT.Caption = "教育培训\r\n";
            this.EduAndTraningPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgEduAndTraningPPT;
            this.EduAndTraningPPT.Id = "EduAndTraningId";
            this.EduAndTraningPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.EduAndTraningPPT.InsertAfterIdMso = "GroupFont";
            this.EduAndTraningPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.EduAndTraningPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.EduAndTraningPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.EduAndTraningPPT_OnClick);
            // perfectModuleGroupWord
            // 
            this.perfectModuleGroupWord.Caption = "精选模板" ;
            this.perfectModuleGroupWord.Controls.Add(this.resumeModuleGroupWord);
            this.perfectModuleGroupWord.Controls.Add(this.electronicManualReportWord);
            this.perfectModuleGroupWord.Id = "perfectModuleGroupWordId";
            this.perfectModuleGroupWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.perfectModuleGroupWord.InsertAfterIdMso = "GroupClipboard";
            this.perfectModuleGroupWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            // 
            // resumeModuleGroupWord
            // 
            this.resumeModuleGroupWord.Caption = "求职简历\r\n";
            this.resumeModuleGroupWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgresumeModuleGroupWord;
            this.resumeModuleGroupWord.Id = "resumeModuleGroupId";
            this.resumeModuleGroupWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.resumeModuleGroupWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.resumeModuleGroupWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.resumeModuleGroupWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.resumeModuleGroupWord_OnClick);
            // 
            // electronicManualReportWord
            // 
            this.electronicManualReportWord.Caption = "电子手抄报\r\n";
            this.electronicManualReportWord.Glyph = global::OfficeAddin.OfficeAddinResources.ImgelectronicManualReportWord;
            this.electronicManualReportWord.Id = "electronicManualReportId";
            this.electronicManualReportWord.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.electronicManualReportWord.InsertAfterIdMso = "GroupFont";
            this.electronicManualReportWord.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.electronicManualReportWord.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.electronicManualReportWord.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.electronicManualReportWord_OnClick);
            // perfectModuleGroupExcel
            // 
            this.perfectModuleGroupExcel.Caption = "精选模板";
            this.perfectModuleGroupExcel.Controls.Add(this.financialModuleExcel);
            this.perfectModuleGroupExcel.Controls.Add(this.AdminManagerModuleExcel);
            this.perfectModuleGroupExcel.Id = "perfectModuleGroupExcelId";
            this.perfectModuleGroupExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.perfectModuleGroupExcel.InsertAfterIdMso = "GroupClipboard";
            this.perfectModuleGroupExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            // 
            // financialModuleExcel
            // 
            this.financialModuleExcel.Caption = "财务报表\r\n";
            this.financialModuleExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgfinancialModuleExcel;
            this.financialModuleExcel.Id = "financialModuleId";
            this.financialModuleExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.financialModuleExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.financialModuleExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.financialModuleExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.financialModuleExcel_OnClick);
            // 
            // AdminManagerModuleExcel
            // 
            this.AdminManagerModuleExcel.Caption = "行政管理\r\n";
            this.AdminManagerModuleExcel.Glyph = global::OfficeAddin.OfficeAddinResources.ImgAdminManagerModuleExcel;
            this.AdminManagerModuleExcel.Id = "AdminManagerModuleId";
            this.AdminManagerModuleExcel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.AdminManagerModuleExcel.InsertAfterIdMso = "GroupFont";
            this.AdminManagerModuleExcel.Ribbons = AddinExpress.MSO.ADXRibbons.msrExcelWorkbook;
            this.AdminManagerModuleExcel.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.AdminManagerModuleExcel.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AdminManagerModuleExcel_OnClick);
            // 
            // allModuleGroupPPT
            // 
            this.allModuleGroupPPT.Caption = "整套模板";
            this.allModuleGroupPPT.Controls.Add(this.btnHotModulePPT);
            this.allModuleGroupPPT.Id = "allModuleGroupPPTId";
            this.allModuleGroupPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.allModuleGroupPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            // 
            // btnHotModulePPT
            // 
            this.btnHotModulePPT.Caption = "热门模板\r\n";
            this.btnHotModulePPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgHotModule;
            this.btnHotModulePPT.Id = "btnHotModulePPTId";
            this.btnHotModulePPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnHotModulePPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnHotModulePPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnHotModulePPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnHotModulePPT_OnClick);
            // 
            // perfectModulePPTGroup
            // 
            this.perfectModulePPTGroup.Caption = "PPT精选模板";
            this.perfectModulePPTGroup.Controls.Add(this.btnWorkReportPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnEduTrainingPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnPartyGovPolicePPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnGradReplyPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnFestivalPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnCompeteReportPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnMarketPromotionPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnBackgroundPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnChartPPT);
            this.perfectModulePPTGroup.Controls.Add(this.btnMoreMaterialPPT);
            this.perfectModulePPTGroup.Id = "perfectModulePPTGroupId";
            this.perfectModulePPTGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.perfectModulePPTGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            // 
            // btnWorkReportPPT
            // 
            this.btnWorkReportPPT.Caption = "工作汇报\r\n";
            this.btnWorkReportPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgWorkReportPPT;
            this.btnWorkReportPPT.Id = "btnWorkReportPPTId";
            this.btnWorkReportPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnWorkReportPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnWorkReportPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnWorkReportPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnWorkReportPPT_OnClick);
            // 
            // btnEduTrainingPPT
            // 
            this.btnEduTrainingPPT.Caption = "教育培训\r\n";
            this.btnEduTrainingPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgEduTrainingPPT;
            this.btnEduTrainingPPT.Id = "btnEduTrainingPPTId";
            this.btnEduTrainingPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnEduTrainingPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnEduTrainingPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnEduTrainingPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnEduTrainingPPT_OnClick);
            // 
            // btnPartyGovPolicePPT
            // 
            this.btnPartyGovPolicePPT.Caption = "党政军警\r\n";
            this.btnPartyGovPolicePPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgPartyGovPolicePPT;
            this.btnPartyGovPolicePPT.Id = "btnPartyGovPolicePPTId";
            this.btnPartyGovPolicePPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnPartyGovPolicePPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnPartyGovPolicePPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnPartyGovPolicePPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnPartyGovPolicePPT_OnClick);
            // 
            // btnGradReplyPPT
            // 
            this.btnGradReplyPPT.Caption = "毕业答辩\r\n";
            this.btnGradReplyPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgGradReplyPPT;
            this.btnGradReplyPPT.Id = "btnGradReplyPPTId";
            this.btnGradReplyPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnGradReplyPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnGradReplyPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnGradReplyPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnGradReplyPPT_OnClick);
            // 
            // btnFestivalPPT
            // 
            this.btnFestivalPPT.Caption = "设计元素\r\n";
            this.btnFestivalPPT.Glyph = global::OfficeAddin.OfficeAddinResources.PPTSignEle;
            this.btnFestivalPPT.Id = "btnFestivalPPTId";
            this.btnFestivalPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnFestivalPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnFestivalPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnFestivalPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnFestivalPPT_OnClick);
            // 
            // btnCompeteReportPPT
            // 
            this.btnCompeteReportPPT.Caption = "竞聘述职\r\n";
            this.btnCompeteReportPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgCompeteReportPPT;
            this.btnCompeteReportPPT.Id = "btnCompeteReportPPTId";
            this.btnCompeteReportPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnCompeteReportPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnCompeteReportPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnCompeteReportPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnCompeteReportPPT_OnClick);
            // 
            // btnMarketPromotionPPT
            // 
            this.btnMarketPromotionPPT.Caption = "背景图片\r\n";
            this.btnMarketPromotionPPT.Glyph = global::OfficeAddin.OfficeAddinResources.PPTBgPic;
            this.btnMarketPromotionPPT.Id = "btnMarketPromotionPPTId";
            this.btnMarketPromotionPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnMarketPromotionPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnMarketPromotionPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnMarketPromotionPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnMarketPromotionPPT_OnClick);
            // 
            // btnBackgroundPPT
            // 
            this.btnBackgroundPPT.Caption = "PPT背景\r\n";
            this.btnBackgroundPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgBackgroundPPT;
            this.btnBackgroundPPT.Id = "btnBackgroundPPTId";
            this.btnBackgroundPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnBackgroundPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnBackgroundPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnBackgroundPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnBackgroundPPT_OnClick);
            // 
            // btnChartPPT
            // 
            this.btnChartPPT.Caption = "PPT图表\r\n";
            this.btnChartPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgChartPPT;
            this.btnChartPPT.Id = "btnChartPPTId";
            this.btnChartPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnChartPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnChartPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnChartPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnChartPPT_OnClick);
            // 
            // btnMoreMaterialPPT
            // 
            this.btnMoreMaterialPPT.Caption = "更多PPT模板\r\n";
            this.btnMoreMaterialPPT.Glyph = global::OfficeAddin.OfficeAddinResources.ImgMoreMaterialPPT;
            this.btnMoreMaterialPPT.Id = "btnMoreMaterialPPTId";
            this.btnMoreMaterialPPT.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnMoreMaterialPPT.Ribbons = AddinExpress.MSO.ADXRibbons.msrPowerPointPresentation;
            this.btnMoreMaterialPPT.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.btnMoreMaterialPPT.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.btnMoreMaterialPPT_OnClick);
            
            this.AddinName = "OfficeAddin";
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord | AddinExpress.MSO.ADXOfficeHostApp.ohaExcel | AddinExpress.MSO.ADXOfficeHostApp.ohaPowerPoint;
            this.OnRibbonLoaded += new AddinExpress.MSO.ADXRibbonLoaded_EventHandler(this.AddinModule_OnRibbonLoaded);

        }

        private AddinExpress.MSO.ADXRibbonTab ExcelRibbonTabs;
        private AddinExpress.MSO.ADXRibbonGroup allModuleGroupExcel;
        private AddinExpress.MSO.ADXRibbonButton btnHotModuleExcel;
        private AddinExpress.MSO.ADXRibbonGroup perfectModuleExcelGroup;
        private AddinExpress.MSO.ADXRibbonButton btnFinancialFormExcel;
        private AddinExpress.MSO.ADXRibbonButton btnPurSaleInventoryExcel;
        private AddinExpress.MSO.ADXRibbonButton btnPublicManageExcel;
        private AddinExpress.MSO.ADXRibbonButton btnPersonnelManageExcel;
        private AddinExpress.MSO.ADXRibbonButton btnWorkPlanExcel;
        private AddinExpress.MSO.ADXRibbonButton btnPeopleDailyExcel;
        private AddinExpress.MSO.ADXRibbonButton btnVisualChartExcel;
        private AddinExpress.MSO.ADXRibbonButton btnMoreMaterialExcel;
        private AddinExpress.MSO.ADXRibbonTab RibbonTabInsert_PPT;

        private AddinExpress.MSO.ADXRibbonGroup perfectModuleGroupPPT;

        private AddinExpress.MSO.ADXRibbonButton workReportModulePPT;
        private AddinExpress.MSO.ADXRibbonButton EduAndTraningPPT;
        private AddinExpress.MSO.ADXRibbonTab RibbonTabInsert_Word;
        private AddinExpress.MSO.ADXRibbonGroup perfectModuleGroupWord;


        private AddinExpress.MSO.ADXRibbonButton resumeModuleGroupWord;
        private AddinExpress.MSO.ADXRibbonButton electronicManualReportWord;
        private AddinExpress.MSO.ADXRibbonTab RibbonTabInsert_Excel;

        private AddinExpress.MSO.ADXRibbonGroup perfectModuleGroupExcel;

        private AddinExpress.MSO.ADXRibbonButton financialModuleExcel;
        private AddinExpress.MSO.ADXRibbonButton AdminManagerModuleExcel;
        private AddinExpress.PP.ADXPowerPointTaskPanesCollectionItem adxPowerPointTaskPanesCollectionItem1;
        private ADXWordTaskPanesManager wordTaskPanesManager;
        private ADXExcelTaskPanesManager excelTaskPanesManager;
        private ADXWordTaskPanesCollectionItem wordTaskPane;
        private ADXExcelTaskPanesCollectionItem excelTaskPane;
        private ADXRibbonTab PPTRibbonTabs;
        private ADXRibbonGroup allModuleGroupPPT;

        private AddinExpress.MSO.ADXRibbonButton btnHotModulePPT;
        private ADXRibbonGroup perfectModulePPTGroup;

        private AddinExpress.MSO.ADXRibbonButton btnWorkReportPPT;
        private AddinExpress.MSO.ADXRibbonButton btnEduTrainingPPT;
        private AddinExpress.MSO.ADXRibbonButton btnPartyGovPolicePPT;
        private AddinExpress.MSO.ADXRibbonButton btnGradReplyPPT;
        private AddinExpress.MSO.ADXRibbonButton btnFestivalPPT;
        private AddinExpress.MSO.ADXRibbonButton btnCompeteReportPPT;
        private AddinExpress.MSO.ADXRibbonButton btnMarketPromotionPPT;
        private AddinExpress.MSO.ADXRibbonButton btnChartPPT;
        private AddinExpress.MSO.ADXRibbonButton btnMoreMaterialPPT;
        private AddinExpress.MSO.ADXRibbonButton btnBackgroundPPT;
        private ADXRibbonGroup wordModuleGroup;
        private ADXRibbonButton btnResumeWord;
        private ADXRibbonButton btnHandCopyWord;
        private ADXRibbonButton btnRecruitPosterWord;
        private ADXRibbonButton btnContractAgreeWord;
        private ADXRibbonButton btnWorkModelWord;
        private ADXRibbonButton btnAdminPersonnelWord;
        private ADXRibbonButton btnCampusStudyWord;
        private ADXRibbonButton btnMoreMaterialWord;
    }
}
