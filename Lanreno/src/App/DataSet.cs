/*
 * Builds the typed table behind the main grid: a single table named DataTableMain with a string
 * Name, a bool Binary flag and two string text columns, Text1 and Text2. The constructor creates
 * the table and adds it to the set. The nested table overrides row creation, so every row it
 * makes, including through NewRow, is a DataTableMainRow with typed Name and Binary accessors.
 */
using System;
using System.Data;

namespace Lanreno.App
{
    /// <summary>メイン画面のグリッドに表示するリソースの一覧</summary>
    public class DataSet : System.Data.DataSet
    {
        /// <summary>コンストラクタ</summary>
        public DataSet()
        {
            // Creating and adding the table here means DataTableMain is never null once the set
            // exists, and the table is already registered in this set's Tables collection.
            this.DataTableMain = new DataTableMainDataTable();
            this.Tables.Add(this.DataTableMain);
        }

        /// <summary>リソースの名前と選択された2つの言語の翻訳文の表</summary>
        public DataTableMainDataTable DataTableMain { get; private set; }

        /// <summary>DataTableMainの表</summary>
        public class DataTableMainDataTable : DataTable
        {
            public DataTableMainDataTable()
                : base("DataTableMain")
            {
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("Binary", typeof(bool));
                this.Columns.Add("Text1", typeof(string));
                this.Columns.Add("Text2", typeof(string));
            }

            /// <summary>行を追加する</summary>
            public void AddDataTableMainRow(DataTableMainRow row)
            {
                // The DataTable rules apply unchanged: a row that already belongs to a table
                // cannot be added again.
                this.Rows.Add(row);
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder work as a pair. Together they make NewRow return a
            /// DataTableMainRow, so casting the result of NewRow to that type succeeds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(DataTableMainRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTableMainRow(builder);
            }
        }

        /// <summary>DataTableMainの行</summary>
        public class DataTableMainRow : DataRow
        {
            internal DataTableMainRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>リソースの名前</summary>
            public string Name
            {
                // Name and Binary read and write by column name, so a column renamed in the table
                // constructor must be renamed here too.
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            /// <summary>バイナリデータかどうか</summary>
            public bool Binary
            {
                get { return (bool)this["Binary"]; }
                set { this["Binary"] = value; }
            }
        }
    }
}
