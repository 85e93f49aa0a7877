/*
 * Shows a small modal prompt with a message above a text box, and returns the typed text, or null
 * when the dialog closes any way other than OK.
 */
using System.Windows.Forms;

namespace Lanreno.App
{
    public partial class FormInput : Form
    {
        /// <summary>コンストラクタ</summary>
        public FormInput()
        {
            InitializeComponent();
        }

        /// <summary>メッセージを表示して文字列を入力させる</summary>
        /// <param name="message">表示するメッセージ</param>
        /// <returns>OKなら入力された文字列、キャンセルならnull</returns>
        public static string ShowInputDialog(string message)
        {
            using (FormInput dlgInput = new FormInput())
            {
                dlgInput.labelMessage.Text = message;
                // The designer gives OK and Cancel their DialogResult and makes them the accept
                // and cancel buttons, so Enter and Escape also end the dialog here.
                if (dlgInput.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                return dlgInput.textBoxInput.Text;
            }
        }
    }
}
