/*
 * Drives the main window end to end against sample resource sets on disk. Each test builds a
 * FormMain, usually opens a set through its document manager, and then works the grid, menus,
 * check boxes and modal dialogs. It then checks the window title, the grid columns, the
 * XmlResource model, the written files or the stored settings. Many checks pass FormMain's field,
 * control and handler names as strings, so renaming one of those in FormMain breaks these tests
 * without a compile error.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lanreno.App;
using Lanreno.App.Properties;
using Lanreno.Core;
using Xunit;

namespace Lanreno.Tests
{
    /// <summary>The jobs of the main window, each run through FormMain as the program joins it.</summary>
    public class FormMainTests
    {
        /// <summary>
        /// The caller owns the returned form and disposes it in its using block.
        /// </summary>
        private static FormMain OpenSet(ResxSet set)
        {
            FormMain form = Ui.CreateFormMain();
            Ui.Get<DocumentManager>(form, "documentManager").Open(set.DefaultPath);
            return form;
        }

        private static XmlResource Model(FormMain form)
        {
            return Ui.Get<XmlResource>(form, "m_xmlResource");
        }

        /// <summary>
        /// Opening the sample set shows three keys. The bin entry is absent here and only appears
        /// in FiltersNarrowTheRows once binary data is shown.
        /// </summary>
        [Fact]
        public void StartShowsTheOpenedSet()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                Assert.Equal("Sample.resx - Lanreno", form.Text);
                Assert.Equal(new[] { "a.Text", "b.Text", "c.Size" }, Ui.Column(form, 0));
                // The neutral language is the empty-string key. Its column header shows
                // Resources.NeutralLanguageDisplayName instead of the empty key.
                Assert.Equal("", Ui.Get<ComboBox>(form, "comboBoxLanguage1").SelectedItem);
                Assert.Equal("de", Ui.Get<ComboBox>(form, "comboBoxLanguage2").SelectedItem);
                Assert.Equal(new[] { "A", "B", "1, 2" }, Ui.Column(form, 1));
                // c.Size has no de entry, so its cell reads null rather than an empty string.
                Assert.Equal(new[] { "A-de", "B-de", null }, Ui.Column(form, 2));
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewMain");
                Assert.Equal(Resources.NeutralLanguageDisplayName, grid.Columns[1].HeaderText);
                Assert.Equal("de", grid.Columns[2].HeaderText);
            }
        }

        /// <summary>
        /// Covers the other two ways a file is opened, a drop and a recent-list click, and what the
        /// recent list stores for the next start.
        /// </summary>
        [Fact]
        public void DropAndRecentEntryOpenFiles()
        {
            using (ResxSet first = new ResxSet("First"))
            using (ResxSet second = new ResxSet("Second"))
            using (FormMain form = Ui.CreateFormMain())
            {
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { first.DefaultPath });
                // The drop handler is invoked by name with a DataObject that carries a single
                // path, in the FileDrop format a real drag delivers.
                Ui.Call(form, "FormMain_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
                Assert.Equal("First.resx - Lanreno", form.Text);

                Ui.Get<DocumentManager>(form, "documentManager").Open(second.DefaultPath);
                ToolStripItemCollection recent = Ui.Get<ToolStripMenuItem>(form, "recentToolStripMenuItem").DropDownItems;
                // Each menu text is the path followed by a numbered access key, newest first.
                // Second was opened last, so it takes (&1) and First moves to (&2).
                Assert.Equal(new[] { second.DefaultPath + "(&1)", first.DefaultPath + "(&2)" }, recent.Cast<ToolStripItem>().Select(i => i.Text));

                // Clicking the second entry reopens First, which moves it back to the top of the
                // list.
                recent[1].PerformClick();
                Assert.Equal("First.resx - Lanreno", form.Text);
                // Mono saves the collection only once it is assigned; a reload shows what a restart reads.
                Settings.Default.Save();
                Settings.Default.Reload();
                // After the reopen, First is the newest entry, so the stored order is First and
                // then Second.
                Assert.Equal(new[] { first.DefaultPath, second.DefaultPath }, Settings.Default.RecentPaths.Cast<string>());
            }
        }

        [Fact]
        public void EditingACellChangesTheModelAndMarksTheTitle()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewMain");
                // The de cell of c.Size starts out null. Setting it to an empty string must leave
                // the model without a c.Size key and the title unmarked, so an empty cell counts
                // as no translation rather than as an edit.
                grid[2, 2].Value = "";
                Assert.Equal("Sample.resx - Lanreno", form.Text);
                Assert.False(Model(form).DataLanguageMap["de"].ContainsKey("c.Size"));

                // A real change writes the value into the de map under the row's key, and the
                // title gains a leading asterisk.
                grid[2, 0].Value = "Neu";
                Assert.Equal("Neu", Model(form).DataLanguageMap["de"]["a.Text"]);
                Assert.Equal("*Sample.resx - Lanreno", form.Text);
            }
        }

        /// <summary>
        /// Save As writes the whole set under the new name, switches the title and puts the new
        /// path first in the recent list.
        /// </summary>
        [Fact]
        public void SaveAsWritesTheSetAndReopensWithTheEdits()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                Ui.Get<DataGridView>(form, "dataGridViewMain")[2, 1].Value = "B-neu";
                string copy = set.PathOf("Copy.resx");
                DocumentManager manager = Ui.Get<DocumentManager>(form, "documentManager");
                manager.SaveAs(copy);
                Assert.Equal("Copy.resx - Lanreno", form.Text);
                Assert.Equal(copy, manager.RecentPathList[0]);
                // Copy.ja.resx shows that the untouched languages are written too, not only the
                // edited de.
                Assert.True(File.Exists(set.PathOf("Copy.ja.resx")));

                // Opening another set first forces Copy.resx to be read back from disk, rather
                // than shown from the model still in memory.
                manager.Open(set.DefaultPath);
                manager.Open(copy);
                // The edited B-neu survives the round trip, and c.Size still has no de value.
                Assert.Equal(new[] { "A-de", "B-neu", null }, Ui.Column(form, 2));
            }
        }

        /// <summary>
        /// The document is unedited, so no modal dialog is handled while New runs. The test expects
        /// an empty grid, the no-title caption and a disabled Save item.
        /// </summary>
        [Fact]
        public void NewClearsAnUneditedDocument()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                // A cell left in edit mode must not keep its editor over the emptied grid.
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewMain");
                // The de cell of the first row is put into edit mode before New, so that the check
                // after it shows the editor is gone along with the rows.
                grid.CurrentCell = grid[2, 0];
                grid.BeginEdit(false);
                Ui.ClickMenu(form, "newToolStripMenuItem");
                Assert.False(grid.EditingControl != null && grid.EditingControl.Visible);
                Assert.Equal(Resources.NoTitle + " - Lanreno", form.Text);
                Assert.Empty(Ui.Column(form, 0));
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "saveToolStripMenuItem").Enabled);
            }
        }

        /// <summary>
        /// Unchecking HideBinaryData brings back the bin row. ShowTextOnly then leaves only a.Text
        /// and b.Text, dropping both bin and c.Size.
        /// </summary>
        [Fact]
        public void FiltersNarrowTheRows()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                Ui.Get<CheckBox>(form, "checkBoxHideBinaryData").Checked = false;
                Assert.Equal(new[] { "a.Text", "b.Text", "bin", "c.Size" }, Ui.Column(form, 0));
                Ui.Get<CheckBox>(form, "checkBoxShowTextOnly").Checked = true;
                Assert.Equal(new[] { "a.Text", "b.Text" }, Ui.Column(form, 0));
                // The check box writes straight through to the shared Settings.Default, so the
                // value stays in place for any later test in the same process.
                Assert.True(Settings.Default.ShowTextOnly);
            }
        }

        [Fact]
        public void LanguagesAreAddedAndRemovedThroughTheComboMenu()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                // Selecting ja in the second combo makes it the language that the removal below
                // acts on.
                ComboBox combo2 = Ui.Get<ComboBox>(form, "comboBoxLanguage2");
                combo2.SelectedItem = "ja";
                // Opening the menu on a combo focuses it, which tells RemoveLanguage which one is meant.
                Ui.Call(combo2, "WndProc", Message.Create(combo2.Handle, 0x7B, combo2.Handle, new IntPtr(-1)));
                Application.DoEvents();
                Assert.True(combo2.Focused);
                Ui.Get<ContextMenuStrip>(form, "contextMenuStripLanguage").Close();
                // Removal asks for confirmation in a modal box, which is answered Yes. Then ja
                // disappears from the model's languages and the title shows the unsaved change.
                Ui.WhenModal(box => Ui.Click(box, "Yes"), () => Ui.ClickMenu(form, "contextRemoveLanguageToolStripMenuItem"));
                Assert.Equal(new[] { "", "de" }, Model(form).DataLanguageMap.Keys);
                Assert.Equal("*Sample.resx - Lanreno", form.Text);

                // Adding a language asks for its code in the input dialog. fr then follows the
                // remaining languages in the combo list, with ja no longer present.
                Ui.WhenModal(input =>
                {
                    Ui.Controls(input).OfType<TextBox>().Single().Text = "fr";
                    Ui.Click(input, "OK");
                }, () => Ui.ClickMenu(form, "contextAddLanguageToolStripMenuItem"));
                Assert.Equal(new object[] { "", "de", "fr" }, combo2.Items.Cast<object>());

                // Saving deletes the file of the removed language and writes a new file for fr.
                Ui.Get<DocumentManager>(form, "documentManager").Save();
                Assert.False(File.Exists(set.PathOf("Sample.ja.resx")));
                Assert.True(File.Exists(set.PathOf("Sample.fr.resx")));
            }
        }

        /// <summary>
        /// Copy puts the selected cells on the clipboard both as lines of text and as CSV.
        /// </summary>
        [Fact]
        public void ClipboardCopiesPastesCutsAndSelectsAll()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewMain");
                grid.ClearSelection();
                grid[1, 0].Selected = grid[1, 1].Selected = true;
                Ui.ClickMenu(form, "copyToolStripMenuItem");
                // Two cells from one column become two lines joined by the platform newline.
                Assert.Equal("A" + System.Environment.NewLine + "B", Clipboard.GetText());
                Assert.NotNull(Clipboard.GetData(DataFormats.CommaSeparatedValue));

                // Two records tile over three rows.
                grid.ClearSelection();
                grid[2, 0].Selected = grid[2, 1].Selected = grid[2, 2].Selected = true;
                Ui.ClickMenu(form, "pasteToolStripMenuItem");
                // The third row wraps back to the first record, so the empty de cell of c.Size now
                // holds A, which the reload below confirms.
                Assert.Equal(new[] { "A", "B", "A" }, Ui.Column(form, 2));

                grid.ClearSelection();
                grid[0, 1].Selected = grid[2, 1].Selected = true;
                // Cut empties only the de cell. The selected key cell in column 0 keeps b.Text.
                Ui.ClickMenu(form, "cutToolStripMenuItem");
                Assert.Equal(new[] { "A", null, "A" }, Ui.Column(form, 2));
                Assert.Equal("b.Text", grid[0, 1].Value);

                Ui.Get<DocumentManager>(form, "documentManager").Save();
                XmlResource saved = new XmlResource();
                saved.Load(set.DefaultPath);
                // A fresh XmlResource loaded from disk shows that the pasted A for c.Size was
                // actually saved.
                Assert.Equal("A", saved.DataLanguageMap["de"]["c.Size"]);

                Ui.ClickMenu(form, "selectAllToolStripMenuItem");
                // Select all covers three rows by three shown columns, which makes 9 cells.
                Assert.Equal(9, grid.SelectedCells.Count);
            }
        }

        [Fact]
        public void PastedTextRecordsWrapAtTheWidestRecord()
        {
            using (ResxSet set = new ResxSet())
            using (FormMain form = OpenSet(set))
            {
                // The text holds two records: x tab y, and then z alone.
                Clipboard.SetText("x\ty\nz");
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewMain");
                grid.ClearSelection();
                for (int row = 0; row < 3; row++)
                {
                    grid[1, row].Selected = grid[2, row].Selected = true;
                }
                // Over a three-row, two-column selection, row 0 takes x and y, and row 1 takes
                // only z in column 1, so its de cell keeps B-de. Row 2 wraps back to x and y.
                Ui.ClickMenu(form, "pasteToolStripMenuItem");
                Assert.Equal(new[] { "x", "z", "x" }, Ui.Column(form, 1));
                Assert.Equal(new[] { "y", "B-de", "y" }, Ui.Column(form, 2));
            }
        }

        /// <summary>
        /// Clearing the recent list in the options dialog must also reach the document manager.
        /// Otherwise the next open would bring the old entries back.
        /// </summary>
        [Fact]
        public void OptionsClearKeepsTheManagerOnTheNewList()
        {
            using (ResxSet first = new ResxSet("First"))
            using (ResxSet second = new ResxSet("Second"))
            using (FormMain form = OpenSet(first))
            {
                Ui.WhenModal(options =>
                {
                    // The button is found among the dialog's controls by its designer name, then
                    // clicked before OK confirms the dialog.
                    Ui.Controls(options).OfType<Button>().First(b => b.Name == "buttonClearRecentPaths").PerformClick();
                    Ui.Click(options, "OK");
                }, () => Ui.ClickMenu(form, "optionToolStripMenuItem"));
                ToolStripMenuItem recent = Ui.Get<ToolStripMenuItem>(form, "recentToolStripMenuItem");
                Assert.Empty(recent.DropDownItems);

                Ui.Get<DocumentManager>(form, "documentManager").Open(second.DefaultPath);
                Assert.Equal(new[] { second.DefaultPath + "(&1)" }, recent.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // Only the path opened after the clear remains, both in the menu and in the stored
                // setting.
                Assert.Equal(new[] { second.DefaultPath }, Settings.Default.RecentPaths.Cast<string>());
            }
        }
    }
}
