namespace PBOX.ImportTradedata.Properties
{
    using System.Runtime.CompilerServices;


    // 这个类允许处理设置类的特定事件:
    //  *在更改某个设置的值之前引发的 SettingChanging 事件。
    //  *更改某个设置的值后引发的 PropertyChanged 事件。
    //  *加载设置之后，但在其他代码使用设置之前引发的 SettingsLoaded 事件。
    //  *保存设置值之前引发的 SettingsSaving 事件。
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance;
        
        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return defaultInstance;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Settings()
        {
            defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        }
    }
}
