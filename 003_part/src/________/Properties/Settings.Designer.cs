namespace 美容美发升级程序.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        #pragma warning disable 0169 //警告 CS0169:从未使用私有字段“Settings.defaultInstance”
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        #pragma warning restore 0169 //警告 CS0169:从未使用私有字段“Settings.defaultInstance”
        #pragma warning disable 0109 //警告 CS0109:成员“Settings.Default”没有隐藏任何内容，不需要 new 修饰符
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        #pragma warning restore 0109
    }
}
