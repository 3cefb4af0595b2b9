namespace PBOX.ShareRiskMonitor.Properties {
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
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PBOX.ShareRiskMonitor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   当前线程的 CurrentUICulture 属性。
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
        ///   查找类似 AssetPrice 的本地化字符串。
        /// </summary>
        public static string AssetPrice {
            get {
                return ResourceManager.GetString("AssetPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ClosePrice 的本地化字符串。
        /// </summary>
        public static string ClosePrice {
            get {
                return ResourceManager.GetString("ClosePrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CostPrice 的本地化字符串。
        /// </summary>
        public static string CostPrice {
            get {
                return ResourceManager.GetString("CostPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CurrentAmount 的本地化字符串。
        /// </summary>
        public static string CurrentAmount {
            get {
                return ResourceManager.GetString("CurrentAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EnableAmount 的本地化字符串。
        /// </summary>
        public static string EnableAmount {
            get {
                return ResourceManager.GetString("EnableAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ExchangeType 的本地化字符串。
        /// </summary>
        public static string ExchangeType {
            get {
                return ResourceManager.GetString("ExchangeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LastPrice 的本地化字符串。
        /// </summary>
        public static string LastPrice {
            get {
                return ResourceManager.GetString("LastPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 StkCodeStatus 的本地化字符串。
        /// </summary>
        public static string StkCodeStatus {
            get {
                return ResourceManager.GetString("StkCodeStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 StockAsset 的本地化字符串。
        /// </summary>
        public static string StockAsset {
            get {
                return ResourceManager.GetString("StockAsset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 StockCode 的本地化字符串。
        /// </summary>
        public static string StockCode {
            get {
                return ResourceManager.GetString("StockCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 StockName 的本地化字符串。
        /// </summary>
        public static string StockName {
            get {
                return ResourceManager.GetString("StockName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 StockType 的本地化字符串。
        /// </summary>
        public static string StockType {
            get {
                return ResourceManager.GetString("StockType", resourceCulture);
            }
        }
    }
}
