using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Lanreno.App {
		public static class MessageBoxUtil {
				/// <summary>
				/// These English defaults apply until a caller assigns other captions or another
				/// version format, and the setters are read on each call, so a change affects every
				/// box shown afterwards.
				/// </summary>
				static MessageBoxUtil() {
						InformationTitle = "Information";
						ErrorTitle = "Error";
						ConfirmTitle = "Confirm";
						QuestionTitle = "Question";
						AboutTitle = "";
						VersionFormat = "{0} version {1}";
				}

				public static string InformationTitle { get; set; }
				public static string ErrorTitle { get; set; }
				public static string ConfirmTitle { get; set; }
				public static string QuestionTitle { get; set; }
				public static string AboutTitle { get; set; }
				public static string VersionFormat { get; set; }

				public static void ShowInformationDialog(string message) {
						MessageBox.Show(message, InformationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				public static void ShowErrorDialog(string message) {
						MessageBox.Show(message, ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				public static DialogResult ShowOKCancelDialog(string message) {
						// Button1 puts the default focus on OK, so pressing Enter confirms.
						return ShowOKCancelDialog(message, MessageBoxDefaultButton.Button1);
				}
				public static DialogResult ShowOKCancelDialog(string message, MessageBoxDefaultButton defaultButton) {
						return MessageBox.Show(message, ConfirmTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, defaultButton);
				}

				public static DialogResult ShowYesNoDialog(string message) {
						// Button1 puts the default focus on Yes.
						return ShowYesNoDialog(message, MessageBoxDefaultButton.Button1);
				}
				public static DialogResult ShowYesNoDialog(string message, MessageBoxDefaultButton defaultButton) {
						return MessageBox.Show(message, QuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
				}

				public static void ShowAboutDialog() {
						Assembly asm = Assembly.GetExecutingAssembly();

						StringBuilder text = new StringBuilder();
						text.AppendFormat(VersionFormat, GetAttribute<AssemblyProductAttribute>(asm).Product, GetAttribute<AssemblyFileVersionAttribute>(asm).Version);
						text.AppendLine();
						text.AppendLine(GetAttribute<AssemblyCopyrightAttribute>(asm).Copyright);

						MessageBox.Show(text.ToString(), AboutTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				/// <summary>
				/// Returns the first attribute of type T attached to the assembly, or null when
				/// there is none.
				/// </summary>
				private static T GetAttribute<T>(Assembly assembly) where T : System.Attribute {
						var attributes = assembly.GetCustomAttributes(typeof(T), false);
						if (attributes == null || attributes.Length == 0) {
								return null;
						}
						return attributes[0] as T;
				}
		}
}
