namespace PBOX.ProductMonitor.Properties {
    using System.Reflection;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PBOX.ProductMonitor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 持仓余额 的本地化字符串。
        /// </summary>
        public static string AssetBalance {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AssetBalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 资产净值 的本地化字符串。
        /// </summary>
        public static string AssetNetValue {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AssetNetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最新价 的本地化字符串。
        /// </summary>
        public static string AssetPrice {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AssetPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 资产占比 的本地化字符串。
        /// </summary>
        public static string AssetProp {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AssetProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 占总股本[%] 的本地化字符串。
        /// </summary>
        public static string CapitalPercent {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CapitalPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示单位 的本地化字符串。
        /// </summary>
        public static string ChartShowUnit {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ChartShowUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 占流通比[%] 的本地化字符串。
        /// </summary>
        public static string CirculateExPercent {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CirculateExPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 占流通[%] 的本地化字符串。
        /// </summary>
        public static string CirculatePercent {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CirculatePercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 收盘价 的本地化字符串。
        /// </summary>
        public static string ClosePrice {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ClosePrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 成本价 的本地化字符串。
        /// </summary>
        public static string CostPrice {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CostPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 最大可下单量 的本地化字符串。
        /// </summary>
        public static string EnableAmount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("EnableAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 买卖方向 的本地化字符串。
        /// </summary>
        public static string EntrustBs {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("EntrustBs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易所 的本地化字符串。
        /// </summary>
        public static string ExchangeType {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExchangeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 期货代码 的本地化字符串。
        /// </summary>
        public static string MelvinexCode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MelvinexCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 合约名称 的本地化字符串。
        /// </summary>
        public static string MelvinexName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MelvinexName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 投/保 的本地化字符串。
        /// </summary>
        public static string HegdeType {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HegdeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 持仓量 的本地化字符串。
        /// </summary>
        public static string HoldAmount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HoldAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保证金 的本地化字符串。
        /// </summary>
        public static string HoldMargin {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HoldMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 占已发行[%] 的本地化字符串。
        /// </summary>
        public static string IssueExPercent {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("IssueExPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 前日净值(衍) 的本地化字符串。
        /// </summary>
        public static string LastNetValue {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("LastNetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 净资产(衍) 的本地化字符串。
        /// </summary>
        public static string NetValue {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 净资产占比 的本地化字符串。
        /// </summary>
        public static string NetValuePercent {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NetValuePercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 昨日数量 的本地化字符串。
        /// </summary>
        public static string OldCurrentAmount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OldCurrentAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品账户 的本地化字符串。
        /// </summary>
        public static string ProdAccount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProdAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品经理 的本地化字符串。
        /// </summary>
        public static string ProdManager {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProdManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 产品名称 的本地化字符串。
        /// </summary>
        public static string ProductName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当日初始份额 的本地化字符串。
        /// </summary>
        public static string StartBalance {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StartBalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当日初始份额/万份 的本地化字符串。
        /// </summary>
        public static string StartShare {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StartShare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 状态 的本地化字符串。
        /// </summary>
        public static string StkCodeStatus {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StkCodeStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 股票资产 的本地化字符串。
        /// </summary>
        public static string StockAsset {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StockAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 股票代码 的本地化字符串。
        /// </summary>
        public static string StockCode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StockCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 名称 的本地化字符串。
        /// </summary>
        public static string StockName {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StockName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 股票类别 的本地化字符串。
        /// </summary>
        public static string StockType {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StockType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 今日数量 的本地化字符串。
        /// </summary>
        public static string TodayCurrentAmount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TodayCurrentAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单位净值(衍) 的本地化字符串。
        /// </summary>
        public static string UnitNetValue {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnitNetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 涨跌停 的本地化字符串。
        /// </summary>
        public static string UpDownStatus {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UpDownStatus", resourceCulture);
            }
        }
    }
}
