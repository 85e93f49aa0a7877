using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Lanreno.App.Properties;

namespace Lanreno.App
{
    public partial class FormOption : Form
    {
        /// <summary>コンストラクタ</summary>
        public FormOption()
        {
            InitializeComponent();
        }

        private void buttonClearRecentPaths_Click(object sender, EventArgs e)
        {
            // The list is replaced rather than cleared in place, so the settings see the change
            // and save it.
            Settings.Default.RecentPaths = new StringCollection();
        }
    }
}
