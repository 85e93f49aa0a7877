/*
 * Edits a multi-language resource set held in m_xmlResource, with documentManager running new,
 * open, save and the recent-file list and raising ClearRequested, OpenRequested and SaveRequested,
 * whose handlers clear, load or save the model. After a clear or load, UpdateDataSet rebuilds one
 * grid row per key of the neutral language (key ""), and UpdateLanguageList refills both language
 * combos, whose selection handlers fill the Text1 and Text2 columns from the chosen languages.
 * Grid edits flow back through dataGridViewMain_CellValueChanged into the language's dictionary
 * and set documentManager.Edited, which SetTitle shows as a leading asterisk. Cut, copy and paste
 * move the selected rows and columns through the clipboard as CSV and tab-separated text, and
 * UpdateFilter hides metadata, binary and optionally non-text rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Microsoft.VisualBasic.FileIO;
using Lanreno.Core;
using Lanreno.App.Properties;

namespace Lanreno.App
{
    public partial class FormMain : Form
    {
        #region バイナリとして扱うMIMETypeのリストを返す

        /// <summary>バイナリと見なされるMIMEタイプのリスト</summary>
        private static readonly List<string> s_binaryMimeTypeList = new List<string>();

        /// <summary>
        /// Runs once before any FormMain exists; UpdateDataSet marks a row Binary when its
        /// "mimetype" attribute equals one of these, and UpdateFilter can then hide it.
        /// </summary>
        static FormMain()
        {
            s_binaryMimeTypeList.Add("application/x-microsoft.net.object.binary.base64");
            s_binaryMimeTypeList.Add("application/x-microsoft.net.object.soap.base64");
            s_binaryMimeTypeList.Add("application/x-microsoft.net.object.bytearray.base64");
        }

        #endregion

        #region リソースをファイルにインポートする

        /// <summary>リソースのXMLドキュメント</summary>
        private XmlResource m_xmlResource = new XmlResource();

        #endregion

        #region 初期化

        /// <summary>コンストラクタ</summary>
        public FormMain()
        {
            InitializeComponent();

            // Keeps the grid to its three designer columns, so DataTable columns such as Binary
            // never get a column of their own.
            this.dataGridViewMain.AutoGenerateColumns = false;
            // The designer loads a list from the form resources; this replaces it with the list
            // saved in settings, from which SetRecentPathMenuItem builds the menu next.
            this.documentManager.RecentPathList = Settings.Default.RecentPaths;
            this.SetRecentPathMenuItem();
            this.SetTitle();
            // Nothing is loaded yet, so Save, Save As and both language combos start disabled.
            this.UpdateMenuEnabled();
            // The two checkboxes were already set from settings in InitializeComponent, so the
            // first filter matches the saved choices.
            this.UpdateFilter();

            // Element 0 is the executable path. Only the first argument after it is opened, and
            // any further ones are ignored. A relative path is made full, so the set's folder is
            // known and the recent list keeps a path that works from anywhere.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                try
                {
                    // Any exception from the open only shows an error dialog; the form still
                    // opens.
                    this.documentManager.Open(Path.GetFullPath(args[1]));
                }
                catch
                {
                    MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageOpenFileFailed);
                }
            }
        }

        #endregion

        #region DataGridViewの編集

        /// <summary>切り取る</summary>
        private void CutDataGridView()
        {
            // Copies first, so the clipboard also holds read-only values such as names; only
            // editable cells are then cleared, and each cleared cell goes through
            // dataGridViewMain_CellValueChanged, which stores null for that key in the model.
            this.CopyDataGridView();
            foreach (DataGridViewCell cell in this.dataGridViewMain.SelectedCells)
            {
                if (!cell.ReadOnly)
                {
                    cell.Value = null;
                }
            }
        }

        /// <summary>コピーする</summary>
        private void CopyDataGridView()
        {
            // With nothing selected, the clipboard is left as it was.
            if (this.dataGridViewMain.SelectedCells.Count == 0)
            {
                return;
            }

            IList<int> rowIndexList;
            IList<int> columnIndexList;
            // The copied block spans every row and every column holding a selected cell; for
            // example, selecting only (row 1, col 1) and (row 3, col 2) yields 2 records of 2
            // fields each.
            this.GetSelectedRowColumnIndex(out rowIndexList, out columnIndexList);

            List<IEnumerable<string>> records = new List<IEnumerable<string>>();
            List<string> record;
            DataGridViewCell cell;
            foreach (int i in rowIndexList)
            {
                record = new List<string>();
                records.Add(record);
                foreach (int j in columnIndexList)
                {
                    cell = this.dataGridViewMain[j, i];
                    // Unselected cells inside that block, empty cells and DBNull all become null
                    // fields, so the block keeps its shape.
                    record.Add(cell.Selected && cell.Value != null && !(cell.Value is DBNull) ? cell.Value.ToString() : null);
                }
            }

            // The CSV form is stored as bytes in the system default encoding, the same encoding
            // PasteDataGridView reads it back with.
            DataObject data = new DataObject(DataFormats.CommaSeparatedValue, new MemoryStream(Encoding.Default.GetBytes(CsvBuilder.ToCSV(records, ",", false))));
            // A tab-separated text form is added alongside, for programs that read plain text such
            // as spreadsheets.
            data.SetText(CsvBuilder.ToCSV(records, "\t", true));
            Clipboard.SetDataObject(data);
        }

        /// <summary>ペーストする</summary>
        private void PasteDataGridView()
        {
            if (this.dataGridViewMain.SelectedCells.Count == 0)
            {
                return;
            }

            IList<int> rowIndexList;
            IList<int> columnIndexList;
            // The paste target is the same row-by-column block that a copy of the current
            // selection would cover.
            this.GetSelectedRowColumnIndex(out rowIndexList, out columnIndexList);

            IDataObject data = Clipboard.GetDataObject();
            if (data == null)
            {
                return;
            }

            TextFieldParser parser;
            // The CSV stream is preferred; if it is missing or not a MemoryStream, plain text is
            // parsed as tab-separated instead.
            MemoryStream ms = data.GetData(DataFormats.CommaSeparatedValue) as MemoryStream;
            if (ms != null)
            {
                parser = new TextFieldParser(ms, Encoding.Default);
                parser.SetDelimiters(",");
            }
            else
            {
                string str = data.GetData(DataFormats.Text) as string;
                // Empty or non-text clipboard content pastes nothing.
                if (string.IsNullOrEmpty(str))
                {
                    return;
                }
                parser = new TextFieldParser(new StringReader(str));
                parser.SetDelimiters("\t");
            }

            List<string[]> records = new List<string[]>();
            int columnCount = 0;
            while (true)
            {
                string[] record = parser.ReadFields();
                if (record == null)
                {
                    break;
                }
                // columnCount is the widest record, used below to wrap the field index.
                columnCount = Math.Max(columnCount, record.Length);
                records.Add(record);
            }
            if (records.Count == 0)
            {
                return;
            }

            // Records repeat across the target rows and fields across the target columns; one
            // copied cell pasted over three selected cells fills all three, and two records over
            // four rows give records 1, 2, 1, 2.
            int recordIndex = 0;
            foreach (int i in rowIndexList)
            {
                string[] record = records[recordIndex];
                int fieldIndex = 0;
                foreach (int j in columnIndexList)
                {
                    DataGridViewCell cell = this.dataGridViewMain[j, i];
                    // Read-only cells are skipped but still take up a field, so later fields stay
                    // aligned with their columns; a record shorter than columnCount leaves the
                    // remaining cells unchanged.
                    if (!cell.ReadOnly)
                    {
                        if (fieldIndex < record.Length)
                        {
                            cell.Value = record[fieldIndex];
                        }
                    }
                    fieldIndex++;
                    if (fieldIndex >= columnCount)
                    {
                        fieldIndex = 0;
                    }
                }
                recordIndex++;
                if (recordIndex >= records.Count)
                {
                    recordIndex = 0;
                }
            }
        }

        #endregion

        #region 言語の編集

        /// <summary>言語を追加する</summary>
        private void AddLanguage()
        {
            // null or empty input is ignored; an empty name would also collide with the neutral
            // language's key "".
            string language = FormInput.ShowInputDialog(Resources.MessageInputLanguage);
            if (language == null || language == string.Empty)
            {
                return;
            }
            // The check ignores case, so for example "EN" is refused once "en" exists.
            foreach (string x in this.m_xmlResource.DataLanguageMap.Keys)
            {
                if (language.Equals(x, StringComparison.InvariantCultureIgnoreCase))
                {
                    MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageLanguageExists);
                    return;
                }
            }

            // A new language starts with no texts, so its column shows blank cells until edited.
            this.m_xmlResource.DataLanguageMap.Add(language, new SortedDictionary<string, string>());
            this.documentManager.Edited = true;
            // Refreshes the combos so the new language can be chosen; current selections are kept.
            this.UpdateLanguageList();
        }

        /// <summary>言語を削除する</summary>
        private void RemoveLanguage()
        {
            string language;
            // Which combo is meant is read from focus; contextMenuStripLanguage_Opening focuses
            // the right-clicked combo before this runs.
            if (this.comboBoxLanguage1.Focused)
            {
                language = (string)this.comboBoxLanguage1.SelectedItem;
            }
            else if (this.comboBoxLanguage2.Focused)
            {
                language = (string)this.comboBoxLanguage2.SelectedItem;
            }
            else
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageLanguageComboBoxUnfocused);
                return;
            }
            // Nothing selected, or a selection no longer in the model, removes nothing.
            if (language == null || language == string.Empty || !this.m_xmlResource.DataLanguageMap.ContainsKey(language))
            {
                return;
            }
            if (MessageBoxUtil.ShowYesNoDialog(string.Format(Resources.QuestionMessageRemoveLanguage, language)) != DialogResult.Yes)
            {
                return;
            }

            this.m_xmlResource.DataLanguageMap.Remove(language);
            this.documentManager.Edited = true;
            // A combo that showed the removed language falls back to the first or second remaining
            // language in UpdateLanguageList.
            this.UpdateLanguageList();
        }

        #endregion

        #region ユーティリティメソッド
        /// <summary>選択されているセルの行と列の番号を取得する</summary>
        private void GetSelectedRowColumnIndex(out IList<int> rowIndexes, out IList<int> columnIndexes)
        {
            List<int> r = new List<int>();
            List<int> c = new List<int>();
            foreach (DataGridViewCell cell in this.dataGridViewMain.SelectedCells)
            {
                // Each row and column index is kept once, however many of its cells are selected.
                if (!r.Contains(cell.RowIndex))
                {
                    r.Add(cell.RowIndex);
                }
                if (!c.Contains(cell.ColumnIndex))
                {
                    c.Add(cell.ColumnIndex);
                }
            }
            // Ascending order makes clipboard records and fields follow grid order, whatever order
            // the cells were selected in.
            r.Sort();
            c.Sort();
            rowIndexes = r;
            columnIndexes = c;
        }

        /// <summary>データが開かれているかどうかに従ってメニューの使用可否を更新する</summary>
        private void UpdateMenuEnabled()
        {
            // These depend only on Loaded; with the combos disabled, no language can be selected,
            // added or removed.
            this.saveToolStripMenuItem.Enabled = this.m_xmlResource.Loaded;
            this.saveAsToolStripMenuItem.Enabled = this.m_xmlResource.Loaded;
            this.comboBoxLanguage1.Enabled = this.m_xmlResource.Loaded;
            this.comboBoxLanguage2.Enabled = this.m_xmlResource.Loaded;
        }

        /// <summary>DataSetを現在のモデルの状態に同期させる</summary>
        private void UpdateDataSet()
        {
            // A cell edit in progress is dropped, or Mono leaves its editor over the new rows.
            this.dataGridViewMain.CancelEdit();
            // Rows exist only for neutral-language keys; a key present only in another language
            // gets no row.
            this.dataSet.DataTableMain.Clear();
            if (this.m_xmlResource.DataLanguageMap.ContainsKey(""))
            {
                SortedDictionary<string, string> neutralLanguage = m_xmlResource.DataLanguageMap[""];
                foreach (KeyValuePair<string, string> neutralTextPair in neutralLanguage)
                {
                    DataSet.DataTableMainRow row = (DataSet.DataTableMainRow)this.dataSet.DataTableMain.NewRow();
                    row.Name = neutralTextPair.Key;
                    // バイナリかどうか
                    try
                    {
                        // Any exception from the lookup, such as a name with no attributes or no
                        // "mimetype", counts as not binary.
                        row.Binary = s_binaryMimeTypeList.Contains(m_xmlResource.AttributeMap[row.Name]["mimetype"]);
                    }
                    catch
                    {
                        row.Binary = false;
                    }
                    this.dataSet.DataTableMain.AddDataTableMainRow(row);
                }
            }
            // Text1 and Text2 of the new rows are filled through the combo handlers that
            // UpdateLanguageList triggers.
            this.UpdateLanguageList();
        }

        /// <summary>言語リストを更新する</summary>
        private void UpdateLanguageList()
        {
            // Selections are remembered before Clear resets them.
            string language1 = (string)this.comboBoxLanguage1.SelectedItem;
            string language2 = (string)this.comboBoxLanguage2.SelectedItem;
            List<string> languageList = new List<string>(this.m_xmlResource.DataLanguageMap.Keys);
            this.comboBoxLanguage1.Items.Clear();
            this.comboBoxLanguage2.Items.Clear();
            // Called directly so both columns go blank and read-only now; the assignments at the
            // end refill them through SelectedIndexChanged when a language gets selected.
            this.comboBoxLanguage1_SelectedIndexChanged(this.comboBoxLanguage1, EventArgs.Empty);
            this.comboBoxLanguage2_SelectedIndexChanged(this.comboBoxLanguage2, EventArgs.Empty);
            this.comboBoxLanguage1.Items.AddRange(languageList.ToArray());
            this.comboBoxLanguage2.Items.AddRange(languageList.ToArray());

            // A lost selection falls back by position: combo 1 takes the first language and combo
            // 2 the second, so with only one language combo 2 stays empty.
            if (!languageList.Contains(language1))
            {
                if (languageList.Count > 0)
                {
                    language1 = languageList[0];
                }
                else
                {
                    language1 = null;
                }
            }
            if (!languageList.Contains(language2))
            {
                if (languageList.Count > 1)
                {
                    language2 = languageList[1];
                }
                else
                {
                    language2 = null;
                }
            }
            this.comboBoxLanguage1.SelectedItem = language1;
            this.comboBoxLanguage2.SelectedItem = language2;
        }

        /// <summary>表示する翻訳文リストを更新する</summary>
        /// <param name="language">選択された言語</param>
        /// <param name="columnName">列の名前</param>
        private void UpdateTextColumn(string language, string columnName)
        {
            SortedDictionary<string, string> currentLanguage;
            // A null or unknown language blanks the whole column.
            if (language != null && this.m_xmlResource.DataLanguageMap.ContainsKey(language))
            {
                currentLanguage = this.m_xmlResource.DataLanguageMap[language];
            }
            else
            {
                currentLanguage = null;
            }

            foreach (DataSet.DataTableMainRow row in this.dataSet.DataTableMain.Rows)
            {
                if (currentLanguage != null && currentLanguage.ContainsKey(row.Name))
                {
                    row[columnName] = currentLanguage[row.Name];
                }
                else
                {
                    // A key with no text in this language shows as an empty cell.
                    row[columnName] = null;
                }
            }

            foreach (DataGridViewColumn column in this.dataGridViewMain.Columns)
            {
                if (column.DataPropertyName == columnName)
                {
                    // The header is blank for no language, the neutral display name for "", and
                    // otherwise the language key itself.
                    column.HeaderText = language == null ? "" : (language == "" ? Resources.NeutralLanguageDisplayName : language);
                    // With no language selected, an edit would have nowhere to go, so the column
                    // is locked.
                    column.ReadOnly = language == null;
                    break;
                }
            }
        }

        /// <summary>行のフィルタを適用する</summary>
        private void UpdateFilter()
        {
            // The expression uses DataView filter syntax, and the last clause is always present;
            // with both boxes checked a row shows only when Binary is false, its Name ends in
            // ".Text" and it does not start with ">>".
            this.bindingSourceMain.Filter =
                (this.checkBoxHideBinaryData.Checked ? "(not binary) and" : string.Empty) +
                (this.checkBoxShowTextOnly.Checked ? "(name like '*.Text') and " : string.Empty) +
                // ">>で始まる文字列(メタデータ)は表示しない
                "(not name like '>>*')";
        }

        /// <summary>編集されていた場合、変更を破棄するかどうかをユーザーに尋ねる</summary>
        /// <returns>ユーザーが編集中のリソースを破棄するか</returns>
        private bool CheckChanged()
        {
            // An unedited document is given up without asking.
            if (!this.documentManager.Edited)
            {
                return true;
            }
            // Only Yes allows going ahead; any other answer makes the caller stop, and the edits
            // stay in place.
            if (MessageBoxUtil.ShowYesNoDialog(Resources.QuestionMessageFileEdited) != DialogResult.Yes)
            {
                return false;
            }
            return true;
        }

        /// <summary>最近使ったファイルをメニューにセットする</summary>
        private void SetRecentPathMenuItem()
        {
            // The submenu is rebuilt from scratch from the settings list on every call.
            this.recentToolStripMenuItem.DropDownItems.Clear();
            int i = 1;
            ToolStripMenuItem recentPathMenuItem;
            foreach (string recentPath in Settings.Default.RecentPaths)
            {
                recentPathMenuItem = new ToolStripMenuItem();
                // The first nine entries get access keys &1 to &9; for example, the third reads
                // "path(&3)", and later entries have none.
                if (i < 10)
                {
                    recentPathMenuItem.Text = recentPath + string.Format("(&{0})", i);
                }
                else
                {
                    recentPathMenuItem.Text = recentPath;
                }
                // The click handler opens the path from Tag, so it never has to parse the menu
                // text.
                recentPathMenuItem.Tag = recentPath;
                recentPathMenuItem.Click += new EventHandler(this.recentToolStripMenuItemSub_Click);
                this.recentToolStripMenuItem.DropDownItems.Add(recentPathMenuItem);
                i++;
            }
        }

        /// <summary>状態に合わせてメインウィンドウのタイトルを設定する</summary>
        private void SetTitle()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if (this.documentManager.Edited)
            {
                builder.Append('*');
            }
            // For example, an edited document at C:\work\Strings.resx gives "*Strings.resx - "
            // followed by the assembly title.
            builder.Append(string.IsNullOrEmpty(this.documentManager.CurrentPath) ? Resources.NoTitle : Path.GetFileName(this.documentManager.CurrentPath));
            builder.Append(" - ");
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The executing assembly must carry an AssemblyTitleAttribute; without one, the [0]
            // index throws.
            System.Reflection.AssemblyTitleAttribute title = (System.Reflection.AssemblyTitleAttribute)
                assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false)[0];
            builder.Append(title.Title);
            this.Text = builder.ToString();
        }

        #endregion

        #region 制御メソッド

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.CheckChanged())
            {
                // Cancelling keeps the window open along with the unsaved edits.
                e.Cancel = true;
                return;
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.CheckChanged())
            {
                return;
            }
            // The model itself is emptied in documentManager_ClearRequested.
            this.documentManager.Clear();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.CheckChanged())
            {
                return;
            }
            try
            {
                // Any exception from the open shows an error dialog, and the current view is left
                // to the manager.
                this.documentManager.Open();
            }
            catch
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageOpenFileFailed);
                return;
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu item is only enabled once a set is loaded, and grid edits are already
                // in the model, so the save writes what the grid shows.
                this.documentManager.Save();
            }
            catch
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageSaveFileFailed);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.documentManager.SaveAs();
            }
            catch
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageSaveFileFailed);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving first means Reload on cancel returns to the values from before the dialog,
            // undoing only the dialog's changes.
            Settings.Default.Save();
            using (FormOption dlgOption = new FormOption())
            {
                if (dlgOption.ShowDialog() != DialogResult.OK)
                {
                    Settings.Default.Reload();
                }
            }
            // Reload and the dialog both replace the settings' list, so the manager takes the
            // current one and later opens add to what the menu shows and what is saved.
            this.documentManager.RecentPathList = Settings.Default.RecentPaths;
            this.SetRecentPathMenuItem();
        }

        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is the HelpNamespace loaded from the form resources.
            Help.ShowHelp(this, this.helpProviderMain.HelpNamespace, HelpNavigator.Topic);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBoxUtil.ShowAboutDialog();
        }

        private void recentToolStripMenuItemSub_Click(object sender, EventArgs e)
        {
            if (!this.CheckChanged())
            {
                return;
            }
            try
            {
                // Tag holds the full path stored by SetRecentPathMenuItem.
                this.documentManager.Open((string)((ToolStripMenuItem)sender).Tag);
            }
            catch
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageOpenFileFailed);
            }
        }

        private void documentManager_CurrentPathChanged(object sender, EventArgs e)
        {
            // Keeps the file name in the title current.
            this.SetTitle();
        }

        private void documentManager_EditedChanged(object sender, EventArgs e)
        {
            // Adds or removes the leading asterisk.
            this.SetTitle();
        }

        private void documentManager_RecentPathListChanged(object sender, EventArgs e)
        {
            // The list changes in place; assigning it marks the setting changed, which Mono needs
            // before it saves a collection.
            Settings.Default.RecentPaths = this.documentManager.RecentPathList;
            // Rebuilds the submenu from the list just stored in settings.
            this.SetRecentPathMenuItem();
        }

        private void documentManager_ClearRequested(object sender, EventArgs e)
        {
            // The model is emptied before UpdateDataSet reads it, so the grid ends up with no rows
            // and no languages.
            this.m_xmlResource.Clear();
            this.UpdateMenuEnabled();
            this.UpdateDataSet();
        }

        private void documentManager_OpenRequested(object sender, DocumentManager.FileEventArgs e)
        {
            // If Load throws, the two refreshes do not run and the exception goes on to the code
            // that asked to open.
            this.m_xmlResource.Load(e.Path);
            this.UpdateMenuEnabled();
            this.UpdateDataSet();
        }

        private void documentManager_SaveRequested(object sender, DocumentManager.FileEventArgs e)
        {
            // Writes the model straight to e.Path; grid edits reached the model as they were made.
            this.m_xmlResource.Save(e.Path);
        }

        private void checkBoxShowTextOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkboxes rebuild the one filter; their Checked values are bound to settings,
            // so the choice persists.
            this.UpdateFilter();
        }

        private void checkBoxHideBinaryData_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateFilter();
        }

        private void comboBoxLanguage1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo 1 always drives the Text1 column and combo 2 the Text2 column.
            this.UpdateTextColumn((string)this.comboBoxLanguage1.SelectedItem, "Text1");
        }

        private void comboBoxLanguage2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateTextColumn((string)this.comboBoxLanguage2.SelectedItem, "Text2");
        }

        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string language;
            // Only the two text columns map to a language; the Name column is never written back.
            switch (dataGridViewMain.Columns[e.ColumnIndex].DataPropertyName)
            {
                case "Text1":
                    language = (string)this.comboBoxLanguage1.SelectedItem;
                    break;
                case "Text2":
                    language = (string)this.comboBoxLanguage2.SelectedItem;
                    break;
                default:
                    return;
            }
            // A column with no language or an unknown one is not written to the model.
            if (language == null || !this.m_xmlResource.DataLanguageMap.ContainsKey(language))
            {
                return;
            }
            // ソートを行ったりするとrowがDataGridView上のindexと一致しない場合があるので、DataBoundItemから取得
            // なお、FilterとのからみでeのindexがDataGridViewの指定可能な最大値がのindexを指しする場合が見られた為、チェックを入れる
            if (e.RowIndex < 0 || dataGridViewMain.Rows.Count <= e.RowIndex)
            {
                return;
            }
            DataSet.DataTableMainRow row = (DataSet.DataTableMainRow)((DataRowView)this.dataGridViewMain.Rows[e.RowIndex].DataBoundItem).Row;
            if (row == null)
            {
                return;
            }
            object value = dataGridViewMain[e.ColumnIndex, e.RowIndex].Value;
            // null, DBNull and "" all become null, so an absent key and a cleared cell compare
            // equal and do not mark the document edited.
            string newtext = value == null || value is DBNull ? null : value.ToString();
            if (string.IsNullOrEmpty(newtext))
            {
                newtext = null;
            }
            string oldtext = null;
            if (this.m_xmlResource.DataLanguageMap[language].ContainsKey(row.Name)) 
            {
                oldtext = this.m_xmlResource.DataLanguageMap[language][row.Name];
                if (string.IsNullOrEmpty(oldtext))
                {
                    oldtext = null;
                }
            }
            // Only a real change marks the document edited; for example, retyping the same text
            // leaves the title without an asterisk.
            if (oldtext != newtext)
            {
                // Clearing a cell stores null under the key rather than removing it.
                this.m_xmlResource.DataLanguageMap[language][row.Name] = newtext;
                this.documentManager.Edited = true;
            }
        }

        private void comboBoxLanguage_Format(object sender, ListControlConvertEventArgs e)
        {
            // The neutral language's empty key is shown by its display name; other items keep
            // their own text.
            if (e.ListItem == null || string.IsNullOrEmpty(e.ListItem.ToString()))
            {
                e.Value = Resources.NeutralLanguageDisplayName;
            }
        }

        private void contextMenuStripLanguage_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mono opens the drop-down list of a right-clicked combo, which swallows the menu's
            // clicks, and leaves the combo unfocused, while RemoveLanguage reads the focus.
            ComboBox comboBox = (ComboBox)this.contextMenuStripLanguage.SourceControl;
            comboBox.DroppedDown = false;
            comboBox.Focus();
        }

        private void contextAddLanguageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddLanguage();
        }

        private void contextRemoveLanguageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RemoveLanguage();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CutDataGridView();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyDataGridView();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.PasteDataGridView();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selecting everything and copying takes the whole visible grid, names included.
            this.dataGridViewMain.SelectAll();
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // The manager decides whether the drag is accepted.
            this.documentManager.HandleDragEnter(e);
        }

        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The discard question comes before the drop is handled, and answering No ignores
                // the dropped file.
                if (!this.CheckChanged())
                {
                    return;
                }
                this.documentManager.HandleDragDrop(e);
            }
            catch
            {
                MessageBoxUtil.ShowErrorDialog(Resources.ErrorMessageOpenFileFailed);
            }
        }

        #endregion

    }
}
