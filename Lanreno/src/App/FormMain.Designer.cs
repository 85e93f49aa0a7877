using Lanreno.Core;

namespace Lanreno.App
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.helpProviderMain = new System.Windows.Forms.HelpProvider();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.recentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBarMain = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.documentManager = new DocumentManager();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkBoxHideBinaryData = new System.Windows.Forms.CheckBox();
            this.comboBoxLanguage2 = new System.Windows.Forms.ComboBox();
            this.contextMenuStripLanguage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextAddLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextRemoveLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxLanguage1 = new System.Windows.Forms.ComboBox();
            this.checkBoxShowTextOnly = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewMain = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceMain = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new DataSet();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStripMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStripLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProviderMain
            // 
            resources.ApplyResources(this.helpProviderMain, "helpProviderMain");
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.Name = "menuStripMain";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator8,
            this.recentToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // recentToolStripMenuItem
            // 
            this.recentToolStripMenuItem.Name = "recentToolStripMenuItem";
            resources.ApplyResources(this.recentToolStripMenuItem, "recentToolStripMenuItem");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator6,
            this.selectAllToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // cutToolStripMenuItem
            // 
            resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            resources.ApplyResources(this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            resources.ApplyResources(this.toolToolStripMenuItem, "toolToolStripMenuItem");
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            resources.ApplyResources(this.optionToolStripMenuItem, "optionToolStripMenuItem");
            this.optionToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // showHelpToolStripMenuItem
            // 
            resources.ApplyResources(this.showHelpToolStripMenuItem, "showHelpToolStripMenuItem");
            this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
            this.showHelpToolStripMenuItem.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarMain,
            this.toolStripStatusLabelMessage});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripProgressBarMain
            // 
            this.toolStripProgressBarMain.Name = "toolStripProgressBarMain";
            resources.ApplyResources(this.toolStripProgressBarMain, "toolStripProgressBarMain");
            // 
            // toolStripStatusLabelMessage
            // 
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            resources.ApplyResources(this.toolStripStatusLabelMessage, "toolStripStatusLabelMessage");
            // 
            // documentManager
            // 
            this.documentManager.ClearOnOpenFailure = true;
            this.documentManager.DialogFilter = "XMLリソース|*.resx|すべてのファイル|*.*";
            this.documentManager.DialogFilterIndex = 1;
            this.documentManager.Edited = false;
            this.documentManager.RecentPathCount = 4;
            this.documentManager.RecentPathList = ((System.Collections.Specialized.StringCollection)(resources.GetObject("documentManager.RecentPathList")));
            this.documentManager.CurrentPathChanged += new System.EventHandler(this.documentManager_CurrentPathChanged);
            this.documentManager.EditedChanged += new System.EventHandler(this.documentManager_EditedChanged);
            this.documentManager.RecentPathListChanged += new System.EventHandler(this.documentManager_RecentPathListChanged);
            this.documentManager.OpenRequested += new System.EventHandler<DocumentManager.FileEventArgs>(this.documentManager_OpenRequested);
            this.documentManager.SaveRequested += new System.EventHandler<DocumentManager.FileEventArgs>(this.documentManager_SaveRequested);
            this.documentManager.ClearRequested += new System.EventHandler(this.documentManager_ClearRequested);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxHideBinaryData);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxLanguage2);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxLanguage1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxShowTextOnly);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridViewMain);
            // 
            // checkBoxHideBinaryData
            // 
            resources.ApplyResources(this.checkBoxHideBinaryData, "checkBoxHideBinaryData");
            this.checkBoxHideBinaryData.Checked = global::Lanreno.App.Properties.Settings.Default.HideBinaryData;
            this.checkBoxHideBinaryData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHideBinaryData.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Lanreno.App.Properties.Settings.Default, "HideBinaryData", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxHideBinaryData.Name = "checkBoxHideBinaryData";
            this.toolTip.SetToolTip(this.checkBoxHideBinaryData, resources.GetString("checkBoxHideBinaryData.ToolTip"));
            this.checkBoxHideBinaryData.UseVisualStyleBackColor = true;
            this.checkBoxHideBinaryData.CheckedChanged += new System.EventHandler(this.checkBoxHideBinaryData_CheckedChanged);
            // 
            // comboBoxLanguage2
            // 
            this.comboBoxLanguage2.ContextMenuStrip = this.contextMenuStripLanguage;
            this.comboBoxLanguage2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxLanguage2, "comboBoxLanguage2");
            this.comboBoxLanguage2.Name = "comboBoxLanguage2";
            this.comboBoxLanguage2.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage2_SelectedIndexChanged);
            this.comboBoxLanguage2.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxLanguage_Format);
            // 
            // contextMenuStripLanguage
            // 
            this.contextMenuStripLanguage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextAddLanguageToolStripMenuItem,
            this.contextRemoveLanguageToolStripMenuItem});
            this.contextMenuStripLanguage.Name = "contextMenuStripLanguage";
            resources.ApplyResources(this.contextMenuStripLanguage, "contextMenuStripLanguage");
            this.contextMenuStripLanguage.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripLanguage_Opening);
            // 
            // contextAddLanguageToolStripMenuItem
            // 
            this.contextAddLanguageToolStripMenuItem.Name = "contextAddLanguageToolStripMenuItem";
            resources.ApplyResources(this.contextAddLanguageToolStripMenuItem, "contextAddLanguageToolStripMenuItem");
            this.contextAddLanguageToolStripMenuItem.Click += new System.EventHandler(this.contextAddLanguageToolStripMenuItem_Click);
            // 
            // contextRemoveLanguageToolStripMenuItem
            // 
            this.contextRemoveLanguageToolStripMenuItem.Name = "contextRemoveLanguageToolStripMenuItem";
            resources.ApplyResources(this.contextRemoveLanguageToolStripMenuItem, "contextRemoveLanguageToolStripMenuItem");
            this.contextRemoveLanguageToolStripMenuItem.Click += new System.EventHandler(this.contextRemoveLanguageToolStripMenuItem_Click);
            // 
            // comboBoxLanguage1
            // 
            this.comboBoxLanguage1.ContextMenuStrip = this.contextMenuStripLanguage;
            this.comboBoxLanguage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxLanguage1, "comboBoxLanguage1");
            this.comboBoxLanguage1.Name = "comboBoxLanguage1";
            this.comboBoxLanguage1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage1_SelectedIndexChanged);
            this.comboBoxLanguage1.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxLanguage_Format);
            // 
            // checkBoxShowTextOnly
            // 
            resources.ApplyResources(this.checkBoxShowTextOnly, "checkBoxShowTextOnly");
            this.checkBoxShowTextOnly.Checked = global::Lanreno.App.Properties.Settings.Default.ShowTextOnly;
            this.checkBoxShowTextOnly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Lanreno.App.Properties.Settings.Default, "ShowTextOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxShowTextOnly.Name = "checkBoxShowTextOnly";
            this.toolTip.SetToolTip(this.checkBoxShowTextOnly, resources.GetString("checkBoxShowTextOnly.ToolTip"));
            this.checkBoxShowTextOnly.UseVisualStyleBackColor = true;
            this.checkBoxShowTextOnly.CheckedChanged += new System.EventHandler(this.checkBoxShowTextOnly_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.AllowUserToAddRows = false;
            this.dataGridViewMain.AllowUserToDeleteRows = false;
            this.dataGridViewMain.AutoGenerateColumns = false;
            this.dataGridViewMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridViewMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.text1DataGridViewTextBoxColumn,
            this.text2DataGridViewTextBoxColumn});
            this.dataGridViewMain.DataSource = this.bindingSourceMain;
            resources.ApplyResources(this.dataGridViewMain, "dataGridViewMain");
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.RowTemplate.Height = 21;
            this.dataGridViewMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMain_CellValueChanged);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 50F;
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // text1DataGridViewTextBoxColumn
            // 
            this.text1DataGridViewTextBoxColumn.DataPropertyName = "Text1";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.text1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.text1DataGridViewTextBoxColumn, "text1DataGridViewTextBoxColumn");
            this.text1DataGridViewTextBoxColumn.Name = "text1DataGridViewTextBoxColumn";
            // 
            // text2DataGridViewTextBoxColumn
            // 
            this.text2DataGridViewTextBoxColumn.DataPropertyName = "Text2";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.text2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.text2DataGridViewTextBoxColumn, "text2DataGridViewTextBoxColumn");
            this.text2DataGridViewTextBoxColumn.Name = "text2DataGridViewTextBoxColumn";
            // 
            // bindingSourceMain
            // 
            this.bindingSourceMain.DataMember = "DataTableMain";
            this.bindingSourceMain.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::Lanreno.App.Properties.Settings.Default.FormMainClientSize;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStripMain);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::Lanreno.App.Properties.Settings.Default, "FormMainClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name = "FormMain";
            this.helpProviderMain.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStripLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.HelpProvider helpProviderMain;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem recentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHelpToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMessage;
        private DocumentManager documentManager;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox checkBoxShowTextOnly;
        private System.Windows.Forms.ComboBox comboBoxLanguage1;
        private System.Windows.Forms.ComboBox comboBoxLanguage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridViewMain;
        private System.Windows.Forms.BindingSource bindingSourceMain;
        private DataSet dataSet;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLanguage;
        private System.Windows.Forms.ToolStripMenuItem contextAddLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contextRemoveLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn text1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn text2DataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox checkBoxHideBinaryData;
    }
}
