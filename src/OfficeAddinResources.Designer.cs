namespace OfficeAddin {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class OfficeAddinResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OfficeAddinResources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OfficeAddin.OfficeAddinResources", typeof(OfficeAddinResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆盖当前线程的 CurrentUICulture 属性，对
        ///   使用此强类型资源类的所有资源查找执行重写。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgAdminManagerModuleExcel {
            get {
                object obj = ResourceManager.GetObject("ImgAdminManagerModuleExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgAdminPersonnelWord {
            get {
                object obj = ResourceManager.GetObject("ImgAdminPersonnelWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgBackgroundPPT {
            get {
                object obj = ResourceManager.GetObject("ImgBackgroundPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgCampusStudyWord {
            get {
                object obj = ResourceManager.GetObject("ImgCampusStudyWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgChartPPT {
            get {
                object obj = ResourceManager.GetObject("ImgChartPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgCompeteReportPPT {
            get {
                object obj = ResourceManager.GetObject("ImgCompeteReportPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgContractAgreeWord {
            get {
                object obj = ResourceManager.GetObject("ImgContractAgreeWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgContractAgreeWord48 {
            get {
                object obj = ResourceManager.GetObject("ImgContractAgreeWord48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgEduAndTraningPPT {
            get {
                object obj = ResourceManager.GetObject("ImgEduAndTraningPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgEduTrainingPPT {
            get {
                object obj = ResourceManager.GetObject("ImgEduTrainingPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgEduTrainingPPT48 {
            get {
                object obj = ResourceManager.GetObject("ImgEduTrainingPPT48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgelectronicManualReportWord {
            get {
                object obj = ResourceManager.GetObject("ImgelectronicManualReportWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgExcelHome {
            get {
                object obj = ResourceManager.GetObject("ImgExcelHome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgExcelHome48 {
            get {
                object obj = ResourceManager.GetObject("ImgExcelHome48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgFestivalPPT {
            get {
                object obj = ResourceManager.GetObject("ImgFestivalPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgFinancialFormExcel {
            get {
                object obj = ResourceManager.GetObject("ImgFinancialFormExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgFinancialFormExcel48 {
            get {
                object obj = ResourceManager.GetObject("ImgFinancialFormExcel48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgfinancialModuleExcel {
            get {
                object obj = ResourceManager.GetObject("ImgfinancialModuleExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgGanttChartExcel {
            get {
                object obj = ResourceManager.GetObject("ImgGanttChartExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgGanttChartExcel48 {
            get {
                object obj = ResourceManager.GetObject("ImgGanttChartExcel48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgGradReplyPPT {
            get {
                object obj = ResourceManager.GetObject("ImgGradReplyPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgHandCopyWord {
            get {
                object obj = ResourceManager.GetObject("ImgHandCopyWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgHandCopyWord48 {
            get {
                object obj = ResourceManager.GetObject("ImgHandCopyWord48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgHotModule {
            get {
                object obj = ResourceManager.GetObject("ImgHotModule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgHotModulePPT48 {
            get {
                object obj = ResourceManager.GetObject("ImgHotModulePPT48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgJobResumeWord {
            get {
                object obj = ResourceManager.GetObject("ImgJobResumeWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgJobResumeWord48 {
            get {
                object obj = ResourceManager.GetObject("ImgJobResumeWord48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgMarketPromotionPPT {
            get {
                object obj = ResourceManager.GetObject("ImgMarketPromotionPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgMoreMaterialExcel {
            get {
                object obj = ResourceManager.GetObject("ImgMoreMaterialExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgMoreMaterialPPT {
            get {
                object obj = ResourceManager.GetObject("ImgMoreMaterialPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgMoreMaterialWord {
            get {
                object obj = ResourceManager.GetObject("ImgMoreMaterialWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPartyGovPolicePPT {
            get {
                object obj = ResourceManager.GetObject("ImgPartyGovPolicePPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPartyGovPolicePPT48 {
            get {
                object obj = ResourceManager.GetObject("ImgPartyGovPolicePPT48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPeopleDailyExcel {
            get {
                object obj = ResourceManager.GetObject("ImgPeopleDailyExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPersonnelManageExcel {
            get {
                object obj = ResourceManager.GetObject("ImgPersonnelManageExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPPTHome {
            get {
                object obj = ResourceManager.GetObject("ImgPPTHome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPPTHome48 {
            get {
                object obj = ResourceManager.GetObject("ImgPPTHome48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPublicManageExcel {
            get {
                object obj = ResourceManager.GetObject("ImgPublicManageExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPublicManageExcel48 {
            get {
                object obj = ResourceManager.GetObject("ImgPublicManageExcel48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPurSaleInventoryExcel {
            get {
                object obj = ResourceManager.GetObject("ImgPurSaleInventoryExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgPurSaleInventoryExcel48 {
            get {
                object obj = ResourceManager.GetObject("ImgPurSaleInventoryExcel48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgRecruitPosterWord {
            get {
                object obj = ResourceManager.GetObject("ImgRecruitPosterWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgRecruitPosterWord48 {
            get {
                object obj = ResourceManager.GetObject("ImgRecruitPosterWord48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgresumeModuleGroupWord {
            get {
                object obj = ResourceManager.GetObject("ImgresumeModuleGroupWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgVisualChartExcel {
            get {
                object obj = ResourceManager.GetObject("ImgVisualChartExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWordHome {
            get {
                object obj = ResourceManager.GetObject("ImgWordHome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWordHome48 {
            get {
                object obj = ResourceManager.GetObject("ImgWordHome48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWorkModelWord {
            get {
                object obj = ResourceManager.GetObject("ImgWorkModelWord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWorkModelWord48 {
            get {
                object obj = ResourceManager.GetObject("ImgWorkModelWord48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWorkPlanExcel {
            get {
                object obj = ResourceManager.GetObject("ImgWorkPlanExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWorkPlanExcel48 {
            get {
                object obj = ResourceManager.GetObject("ImgWorkPlanExcel48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgworkReportModulePPT {
            get {
                object obj = ResourceManager.GetObject("ImgworkReportModulePPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWorkReportPPT {
            get {
                object obj = ResourceManager.GetObject("ImgWorkReportPPT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ImgWorkReportPPT48 {
            get {
                object obj = ResourceManager.GetObject("ImgWorkReportPPT48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Byte[] 的本地化资源。
        /// </summary>
        public static byte[] PPTBgPic {
            get {
                object obj = ResourceManager.GetObject("PPTBgPic", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   查找 类型 System.Byte[] 的本地化资源。
        /// </summary>
        public static byte[] PPTSignEle {
            get {
                object obj = ResourceManager.GetObject("PPTSignEle", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
