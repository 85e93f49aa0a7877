using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lanreno.App;
using Lanreno.App.Properties;
using Xunit;

// The forms share one display, one clipboard and Settings.Default, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lanreno.Tests
{
    /// <summary>A resx set in a fresh folder: Sample.resx with a binary entry and a ">>" entry, Sample.de.resx and Sample.ja.resx.</summary>
    internal sealed class ResxSet : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanreno-" + Guid.NewGuid().ToString("N"));

        public ResxSet(string name = "Sample")
        {
            Directory.CreateDirectory(dir);
            DefaultPath = Write(name + ".resx", "<metadata name=\"$this.Localizable\" type=\"System.Boolean, mscorlib\"><value>True</value></metadata>",
                Data("a.Text", "A"), Data("b.Text", "B"), Data("c.Size", "1, 2"),
                "<data name=\"bin\" mimetype=\"application/x-microsoft.net.object.bytearray.base64\"><value>AAEC</value></data>",
                Data("&gt;&gt;a.Name", "a"));
            Write(name + ".de.resx", "", Data("a.Text", "A-de"), Data("b.Text", "B-de"));
            Write(name + ".ja.resx", "", Data("a.Text", "A-ja"));
        }

        public string DefaultPath { get; private set; }

        public string PathOf(string file)
        {
            return Path.Combine(dir, file);
        }

        private string Write(string file, string metadata, params string[] data)
        {
            string path = PathOf(file);
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root>\n<resheader name=\"resmimetype\"><value>text/microsoft-resx</value></resheader>\n"
                + metadata + "\n" + string.Join("\n", data) + "\n</root>\n");
            return path;
        }

        private static string Data(string name, string value)
        {
            return "<data name=\"" + name + "\" xml:space=\"preserve\"><value>" + value + "</value></data>";
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }
    }

    /// <summary>Drives FormMain as the program joins it, reaching its private parts by reflection.</summary>
    internal static class Ui
    {
        /// <summary>
        /// Creates FormMain as Program does. The test host's own first argument reaches the form's
        /// command-line open, so the open-failed box that follows is closed here.
        /// </summary>
        public static FormMain CreateFormMain()
        {
            // Each form starts as at a first start, with every setting at its unassigned default.
            foreach (SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default.PropertyValues.Remove(property.Name);
                Settings.Default.PropertyValues.Add(new SettingsPropertyValue(property));
            }
            FormMain form = null;
            WhenModal(modal => modal.Close(), () => form = new FormMain());
            form.Show();
            return form;
        }

        /// <summary>Runs body; the first modal window it opens is handed to answer.</summary>
        public static void WhenModal(Action<Form> answer, Action body)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (modal != null)
                    {
                        timer.Stop();
                        answer(modal);
                    }
                };
                timer.Start();
                body();
            }
        }

        public static void Click(Control parent, string buttonText)
        {
            Controls(parent).OfType<Button>().First(b => b.Text == buttonText).PerformClick();
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static void ClickMenu(FormMain form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        public static string[] Column(FormMain form, int column)
        {
            DataGridView grid = Get<DataGridView>(form, "dataGridViewMain");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value as string).ToArray();
        }
    }
}
