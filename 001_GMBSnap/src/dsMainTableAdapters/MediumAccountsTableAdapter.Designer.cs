namespace GMBSnap.dsMainTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class MediumAccountsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public MediumAccountsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MediumAccounts";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("accesstoken", "accesstoken");
            tableMapping.ColumnMappings.Add("userid", "userid");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._adapter.DeleteCommand)).CommandText = "DELETE FROM [main].[sqlite_default_schema].[MediumAccounts] WHERE (([id] = @Original_id))";
            ((global::System.Data.Common.DbCommand)(this._adapter.DeleteCommand)).CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter param;
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@Original_id";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "id";
            ((global::System.Data.Common.DbParameter)(param)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._adapter.InsertCommand)).CommandText = "INSERT INTO [main].[sqlite_default_schema].[MediumAccounts] ([name], [accesstoken], [userid]) VALUES (@name, @accesstoken, @userid)";
            ((global::System.Data.Common.DbCommand)(this._adapter.InsertCommand)).CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@name";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "name";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@accesstoken";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "accesstoken";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@userid";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "userid";
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._adapter.UpdateCommand)).CommandText = "UPDATE MediumAccounts SET name = @name, accesstoken = @accesstoken, userid = @userid WHERE (id = @Original_id)";
            ((global::System.Data.Common.DbCommand)(this._adapter.UpdateCommand)).CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@name";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "name";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@accesstoken";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "accesstoken";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@userid";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "userid";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@Original_id";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).Size = 8;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "id";
            ((global::System.Data.Common.DbParameter)(param)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::GMBSnap.Properties.Settings.Default.dbConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = "SELECT [id], [name], [accesstoken], [userid] FROM [MediumAccounts]";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.MediumAccountsDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dsMain.MediumAccountsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
