/*
 * Keeps two in-memory tables, projects and the expressions that belong to them, in one DataSet,
 * and moves their rows to and from a SQLite database. Each table adapter opens its connection
 * lazily and runs the embedded schema script the first time it does. It builds its SQL from the
 * layout of a private copy of its DataTable, so the column order in the table constructors is also
 * the parameter order of inserts and updates. Execute opens the connection only around one command
 * when it finds it closed, while Fill leaves opening and closing to the data adapter.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace X_REG
{
    /// <summary>
    /// The projects (TBL_REFORMATOR) and their named expressions (TBL_REGEX).
    /// </summary>
    public partial class DB_REGULATORDataSet : DataSet
    {
        /// <summary>
        /// Both tables are created once in the constructor; the properties return these same
        /// instances, and the constructor also registers them in Tables.
        /// </summary>
        private TBL_REFORMATORDataTable tableTBL_REFORMATOR;
        private TBL_REGEXDataTable tableTBL_REGEX;

        public DB_REGULATORDataSet()
        {
            this.DataSetName = "DB_REGULATORDataSet";
            this.tableTBL_REFORMATOR = new TBL_REFORMATORDataTable();
            this.tableTBL_REGEX = new TBL_REGEXDataTable();
            this.Tables.Add(this.tableTBL_REFORMATOR);
            this.Tables.Add(this.tableTBL_REGEX);
        }

        public TBL_REFORMATORDataTable TBL_REFORMATOR
        {
            get { return this.tableTBL_REFORMATOR; }
        }

        public TBL_REGEXDataTable TBL_REGEX
        {
            get { return this.tableTBL_REGEX; }
        }

        /// <summary>
        /// The column order set here matters: InsertRow pairs its values with these columns by
        /// position, skipping ID.
        /// </summary>
        public class TBL_REFORMATORDataTable : DataTable
        {
            public TBL_REFORMATORDataTable() : base("TBL_REFORMATOR")
            {
                DataColumn columnID = this.Columns.Add("ID", typeof(int));
                this.Columns.Add("REFORMATOR_NAME", typeof(string));
                this.Columns.Add("REFORMATOR_GLO_INPUT", typeof(byte[]));
                this.Columns.Add("REFORMATOR_GLO_TEMPLATE", typeof(string));
                this.Columns.Add("REFORMATOR_SRC_TYPE", typeof(string));
                this.Columns.Add("REFORMATOR_URL", typeof(string));
                // The key on ID lets Rows.Find work, and it makes DataAdapter.Fill refresh a row
                // whose ID is already present instead of adding a second copy.
                this.PrimaryKey = new DataColumn[] { columnID };
            }

            /// <summary>
            /// Returns null when no row has this ID.
            /// </summary>
            public DataRow FindByID(int ID)
            {
                return this.Rows.Find(ID);
            }
        }

        public class TBL_REGEXDataTable : DataTable
        {
            public TBL_REGEXDataTable() : base("TBL_REGEX")
            {
                DataColumn columnID = this.Columns.Add("ID", typeof(int));
                this.Columns.Add("REGEX_NAME", typeof(string));
                this.Columns.Add("REGEX_EXPRESSION", typeof(string));
                this.Columns.Add("REGEX_OPTIONS", typeof(string));
                this.Columns.Add("REGEX_TEMPLATE", typeof(string));
                // Holds the ID of the owning TBL_REFORMATOR row; TBL_REGEXTableAdapter.Delete
                // matches on it as well as on ID.
                this.Columns.Add("FK_ID_REFORMATOR", typeof(int));
                this.Columns.Add("REGEX_SRC_TYPE", typeof(string));
                this.Columns.Add("REGEX_URL", typeof(string));
                this.Columns.Add("REGEX_INPUT_TEXT", typeof(byte[]));
                this.PrimaryKey = new DataColumn[] { columnID };
            }

            public DataRow FindByID(int ID)
            {
                return this.Rows.Find(ID);
            }
        }
    }
}

namespace X_REG.DB_REGULATORDataSetTableAdapters
{
    /// <summary>
    /// What both table adapters share: the SQLite connection of the setting
    /// DB_REGULATORConnectionString, made with DB_REGULATOR.sql, and parameterised commands on
    /// one table whose key is ID.
    /// </summary>
    public abstract class DB_REGULATORTableAdapter<TTable> where TTable : DataTable, new()
    {
        /// <summary>
        /// This table is never filled; only its TableName and column layout are read to build SQL
        /// text.
        /// </summary>
        private readonly TTable table = new TTable();
        /// <summary>
        /// Created on the first read of Connection and kept for the adapter's lifetime; Execute
        /// reads this field directly once the property has set it.
        /// </summary>
        private SqliteConnection connection;

        /// <summary>
        /// False unless set, so by default Fill merges into whatever rows the table already holds.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        public SqliteConnection Connection
        {
            get
            {
                if (this.connection == null)
                {
                    // The field is assigned before the schema script runs because Execute reads
                    // this.Connection again; with the field still null, the getter would call
                    // itself without end.
                    this.connection = new SqliteConnection(Properties.Settings.Default.DB_REGULATORConnectionString);
                    using (Stream schema = typeof(DB_REGULATORDataSet).Assembly.GetManifestResourceStream("X_REG.DB_REGULATOR.sql"))
                    {
                        // The whole script is sent as one command text through Execute, which
                        // opens and then closes the connection for it.
                        this.Execute(new StreamReader(schema).ReadToEnd());
                    }
                }
                return this.connection;
            }
        }

        public int Fill(TTable dataTable)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // DbDataAdapter.Fill opens a closed connection itself and closes it afterwards, and it
            // maps result columns to table columns by name, so the database's own column order
            // does not matter here.
            using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT * FROM " + this.table.TableName, this.Connection))
            {
                // Returns the number of rows added or refreshed.
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Fills a new table on each call, so ClearBeforeFill has no effect on the result.
        /// </summary>
        public TTable GetData()
        {
            TTable dataTable = new TTable();
            this.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Inserts one row; values come in the order of the table's columns after ID.
        /// </summary>
        protected int InsertRow(params object[] values)
        {
            // For the five values of TBL_REFORMATORTableAdapter.Insert, the loop yields
            // "REFORMATOR_NAME, REFORMATOR_GLO_INPUT, ..., REFORMATOR_URL" and "@p0, @p1, @p2,
            // @p3, @p4". The caller must pass no more values than the table has columns after ID.
            string columns = "";
            string parameters = "";
            for (int i = 0; i < values.Length; i++)
            {
                columns += (i > 0 ? ", " : "") + this.table.Columns[i + 1].ColumnName;
                parameters += (i > 0 ? ", " : "") + "@p" + i;
            }
            return this.Execute("INSERT INTO " + this.table.TableName + " (" + columns + ") VALUES (" + parameters + ")", values);
        }

        /// <summary>
        /// Writes every column of the row back to the row with its ID.
        /// </summary>
        public int Update(DataRow row)
        {
            // Column names come from the row's own table, while the table name comes from this
            // adapter, so the row must have this adapter's column layout.
            DataColumnCollection columns = row.Table.Columns;
            string assignments = "";
            object[] values = new object[columns.Count];
            // For a TBL_REGEX row with nine columns this builds "REGEX_NAME = @p1, ...,
            // REGEX_INPUT_TEXT = @p8".
            for (int i = 1; i < columns.Count; i++)
            {
                assignments += (i > 1 ? ", " : "") + columns[i].ColumnName + " = @p" + i;
                values[i] = row[i];
            }
            // The loop starts at 1, so slot 0 is free for the ID that the WHERE clause reads as
            // @p0.
            values[0] = row["ID"];
            int count = this.Execute("UPDATE " + this.table.TableName + " SET " + assignments + " WHERE ID = @p0", values);
            // Marks the row Unchanged so its RowState no longer reports edits; this happens
            // whatever count the command returns.
            row.AcceptChanges();
            return count;
        }

        protected int Execute(string sql, params object[] values)
        {
            // Every command runs on the adapter's single connection; reading Connection here also
            // creates it and applies the schema on first use.
            using (SqliteCommand command = new SqliteCommand(sql, this.Connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Parameters are named @p0, @p1, ... by position, matching the placeholders
                    // that InsertRow, Update and the Delete methods write into their SQL.
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // A connection the caller has already opened stays open afterwards; a closed one
                // is opened for this single command and then closed in the finally block, even
                // when the command throws.
                bool wasClosed = this.connection.State == ConnectionState.Closed;
                if (wasClosed)
                {
                    this.connection.Open();
                }
                try
                {
                    // Returns the number of rows the statement affected.
                    return command.ExecuteNonQuery();
                }
                finally
                {
                    if (wasClosed)
                    {
                        this.connection.Close();
                    }
                }
            }
        }
    }

    public class TBL_REFORMATORTableAdapter : DB_REGULATORTableAdapter<DB_REGULATORDataSet.TBL_REFORMATORDataTable>
    {
        public int Insert(string REFORMATOR_NAME, byte[] REFORMATOR_GLO_INPUT, string REFORMATOR_GLO_TEMPLATE, string REFORMATOR_SRC_TYPE, string REFORMATOR_URL)
        {
            // Returns the affected row count from Execute, not the ID of the new row.
            return this.InsertRow(REFORMATOR_NAME, REFORMATOR_GLO_INPUT, REFORMATOR_GLO_TEMPLATE, REFORMATOR_SRC_TYPE, REFORMATOR_URL);
        }

        public int Delete(int ID)
        {
            return this.Execute("DELETE FROM TBL_REFORMATOR WHERE ID = @p0", ID);
        }
    }

    public class TBL_REGEXTableAdapter : DB_REGULATORTableAdapter<DB_REGULATORDataSet.TBL_REGEXDataTable>
    {
        public int Insert(string REGEX_NAME, string REGEX_EXPRESSION, string REGEX_OPTIONS, string REGEX_TEMPLATE, int FK_ID_REFORMATOR, string REGEX_SRC_TYPE, string REGEX_URL, byte[] REGEX_INPUT_TEXT)
        {
            return this.InsertRow(REGEX_NAME, REGEX_EXPRESSION, REGEX_OPTIONS, REGEX_TEMPLATE, FK_ID_REFORMATOR, REGEX_SRC_TYPE, REGEX_URL, REGEX_INPUT_TEXT);
        }

        public int Delete(int ID, int FK_ID_REFORMATOR)
        {
            // A row is deleted only when both its ID and its owning project's ID match.
            return this.Execute("DELETE FROM TBL_REGEX WHERE ID = @p0 AND FK_ID_REFORMATOR = @p1", ID, FK_ID_REFORMATOR);
        }
    }
}
