/*
 * Wraps NumericUpDown so that Value, Maximum and Minimum are read and written as int instead of
 * decimal, and sets the text to right-aligned when the control is built.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Lanreno.App {
		[DefaultProperty("Value")]
		[DefaultBindingProperty("Value")]
		public class IntUpDown : NumericUpDown {
				public IntUpDown() {
						InitializeComponent();
				}

				/// <summary>
				/// Because this is declared with new, code holding the control as a NumericUpDown
				/// still sees the decimal Value.
				/// </summary>
				[Description("整数値のアップダウン コントロールにおける現在の値です。")]
				[DefaultValue(0)]
				public new int Value {
						get {
								// The cast assumes the value fits in int and has no fractional
								// part, as the int setters keep it.
								return (int)base.Value;
						}
						set {
								// As with NumericUpDown, a value outside Minimum..Maximum throws
								// ArgumentOutOfRangeException.
								base.Value = value;
						}
				}

				[DefaultValue(100)]
				[Description("整数値のアップダウン コントロールの最大値を示します。")]
				public new int Maximum {
						get {
								return (int)base.Maximum;
						}
						set {
								base.Maximum = value;
						}
				}

				[Description("整数値のアップダウン コントロールの最小値を示します。")]
				[DefaultValue(0)]
				public new int Minimum {
						get {
								return (int)base.Minimum;
						}
						set {
								base.Minimum = value;
						}
				}

				private void InitializeComponent() {
						((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
						this.SuspendLayout();
						// 
						// IntUpDown
						// 
						this.TextAlign = HorizontalAlignment.Right;
						((System.ComponentModel.ISupportInitialize)(this)).EndInit();
						this.ResumeLayout(false);

				}
		}
}
