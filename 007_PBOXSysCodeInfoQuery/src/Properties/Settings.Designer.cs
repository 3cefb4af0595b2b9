namespace PBOX.SysCodeInfoQuery.Properties
{
    // 模块设置：期货交易类别过滤、各交易类别可选的品种类型过滤、证券代码编辑窗口的控件名。
    // 默认值可由宿主程序的配置文件（applicationSettings）覆盖。
    // 过滤设置均为字符串集合（StringCollection），按整项比较编码，宿主配置中以 <ArrayOfString><string>…</string></ArrayOfString> 给出。
    // F1Filter…F5Filter：各交易类别可选的品种类型（字典250026的编码，如 "1"、"2"），属产品数据，由宿主配置；
    // 为空时该交易类别下无可选品种。ControlName：代码编辑窗口的控件名（逗号分隔），仅存入 StockCodeEditVM.ControlNames。
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>互联价差可选的交易类别</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString><string>F1</string><string>F2</string><string>F3</string><string>F4</string><string>F5</string></ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection MelvinexExchangeTypeFilter
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["MelvinexExchangeTypeFilter"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString />")]
        public global::System.Collections.Specialized.StringCollection MelvinexIntercomSpreadF1Filter
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["MelvinexIntercomSpreadF1Filter"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString />")]
        public global::System.Collections.Specialized.StringCollection MelvinexIntercomSpreadF2Filter
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["MelvinexIntercomSpreadF2Filter"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString />")]
        public global::System.Collections.Specialized.StringCollection MelvinexIntercomSpreadF3Filter
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["MelvinexIntercomSpreadF3Filter"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString />")]
        public global::System.Collections.Specialized.StringCollection MelvinexIntercomSpreadF4Filter
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["MelvinexIntercomSpreadF4Filter"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<ArrayOfString />")]
        public global::System.Collections.Specialized.StringCollection MelvinexIntercomSpreadF5Filter
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["MelvinexIntercomSpreadF5Filter"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ControlName
        {
            get { return ((string)(this["ControlName"])); }
        }
    }
}
