/*
 * Holds the per-user settings: the recent file list, the two grid filter flags and the main
 * window's client size. Each one is read and written by its name through the
 * ApplicationSettingsBase indexer. All code shares one synchronized instance exposed as Default,
 * and changed values reach storage only when Save is called.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;

namespace Lanreno.App.Properties
{
    /// <summary>ユーザーごとに保存されるアプリケーションの設定</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls to it from several threads are serialized.
        /// Every caller works on this one object.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>最近使ったファイルのパス</summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public StringCollection RecentPaths
        {
            // The default is an empty serialized string array, so on first use the collection is
            // empty rather than missing.
            get { return (StringCollection)this["RecentPaths"]; }
            set { this["RecentPaths"] = value; }
        }

        /// <summary>バイナリデータを隠すかどうか</summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool HideBinaryData
        {
            get { return (bool)this["HideBinaryData"]; }
            set { this["HideBinaryData"] = value; }
        }

        /// <summary>テキストのみ表示するかどうか</summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowTextOnly
        {
            get { return (bool)this["ShowTextOnly"]; }
            set { this["ShowTextOnly"] = value; }
        }

        /// <summary>メインウィンドウのクライアント領域のサイズ</summary>
        [UserScopedSetting]
        [DefaultSettingValue("640, 480")]
        public Size FormMainClientSize
        {
            // The property name is also the storage key, so renaming it drops any size saved under
            // the old name.
            get { return (Size)this["FormMainClientSize"]; }
            set { this["FormMainClientSize"] = value; }
        }
    }
}
