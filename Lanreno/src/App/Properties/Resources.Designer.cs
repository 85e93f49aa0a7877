namespace Lanreno.App.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが、ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して ResGen
    // を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lanreno.App.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AboutTitle {
            get {
                return ResourceManager.GetString("AboutTitle", resourceCulture);
            }
        }
        
        internal static string ConfirmTitle {
            get {
                return ResourceManager.GetString("ConfirmTitle", resourceCulture);
            }
        }
        
        internal static string ErrorMessageLanguageComboBoxUnfocused {
            get {
                return ResourceManager.GetString("ErrorMessageLanguageComboBoxUnfocused", resourceCulture);
            }
        }
        
        internal static string ErrorMessageLanguageExists {
            get {
                return ResourceManager.GetString("ErrorMessageLanguageExists", resourceCulture);
            }
        }
        
        internal static string ErrorMessageOpenFileFailed {
            get {
                return ResourceManager.GetString("ErrorMessageOpenFileFailed", resourceCulture);
            }
        }
        
        internal static string ErrorMessageSaveFileFailed {
            get {
                return ResourceManager.GetString("ErrorMessageSaveFileFailed", resourceCulture);
            }
        }
        
        internal static string ErrorTitle {
            get {
                return ResourceManager.GetString("ErrorTitle", resourceCulture);
            }
        }
        
        internal static string InformationTitle {
            get {
                return ResourceManager.GetString("InformationTitle", resourceCulture);
            }
        }
        
        internal static string MessageInputLanguage {
            get {
                return ResourceManager.GetString("MessageInputLanguage", resourceCulture);
            }
        }
        
        internal static string NeutralLanguageDisplayName {
            get {
                return ResourceManager.GetString("NeutralLanguageDisplayName", resourceCulture);
            }
        }
        
        internal static string NoTitle {
            get {
                return ResourceManager.GetString("NoTitle", resourceCulture);
            }
        }
        
        internal static string QuestionMessageFileEdited {
            get {
                return ResourceManager.GetString("QuestionMessageFileEdited", resourceCulture);
            }
        }
        
        internal static string QuestionMessageRemoveLanguage {
            get {
                return ResourceManager.GetString("QuestionMessageRemoveLanguage", resourceCulture);
            }
        }
        
        internal static string QuestionTitle {
            get {
                return ResourceManager.GetString("QuestionTitle", resourceCulture);
            }
        }
    }
}
