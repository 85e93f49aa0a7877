/*
 * Starts the application. It turns on visual styles, gives the message box helper its localized
 * titles, runs the main window until it closes, and then saves the user settings.
 */
using System;
using System.Windows.Forms;
using Lanreno.App.Properties;

namespace Lanreno.App
{
    static class Program
    {
        /// <summary>アプリケーションのメイン エントリ ポイントです。</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The titles are assigned before Application.Run, so every box the main window shows
            // already has them.
            MessageBoxUtil.InformationTitle = Resources.InformationTitle;
            MessageBoxUtil.ErrorTitle = Resources.ErrorTitle;
            MessageBoxUtil.ConfirmTitle = Resources.ConfirmTitle;
            MessageBoxUtil.QuestionTitle = Resources.QuestionTitle;
            MessageBoxUtil.AboutTitle = Resources.AboutTitle;
            Application.Run(new FormMain());
            Settings.Default.Save();
        }
    }
}
