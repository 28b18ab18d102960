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
    public class ProjectsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteTransaction _transaction;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ProjectsTableAdapter() {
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
        internal global::System.Data.SQLite.SQLiteTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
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
            tableMapping.DataSetTable = "Projects";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("links", "links");
            tableMapping.ColumnMappings.Add("title", "title");
            tableMapping.ColumnMappings.Add("body", "body");
            tableMapping.ColumnMappings.Add("accounts", "accounts");
            tableMapping.ColumnMappings.Add("type", "type");
            tableMapping.ColumnMappings.Add("imageurls", "imageurls");
            tableMapping.ColumnMappings.Add("videourls", "videourls");
            tableMapping.ColumnMappings.Add("keywords", "keywords");
            tableMapping.ColumnMappings.Add("tags", "tags");
            tableMapping.ColumnMappings.Add("mapsurl", "mapsurl");
            tableMapping.ColumnMappings.Add("message", "message");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("locations", "locations");
            tableMapping.ColumnMappings.Add("phone", "phone");
            tableMapping.ColumnMappings.Add("businessname", "businessname");
            tableMapping.ColumnMappings.Add("address", "address");
            tableMapping.ColumnMappings.Add("weburl", "weburl");
            tableMapping.ColumnMappings.Add("directions", "directions");
            tableMapping.ColumnMappings.Add("directionway", "directionway");
            tableMapping.ColumnMappings.Add("thumbnailimage", "thumbnailimage");
            tableMapping.ColumnMappings.Add("channelname", "channelname");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._adapter.DeleteCommand)).CommandText = "DELETE FROM [main].[sqlite_default_schema].[Projects] WHERE (([id] = @Original_id" +
                "))";
            ((global::System.Data.Common.DbCommand)(this._adapter.DeleteCommand)).CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@Original_id";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "id";
            ((global::System.Data.Common.DbParameter)(param)).SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._adapter.InsertCommand)).CommandText = @"INSERT INTO [main].[sqlite_default_schema].[Projects] ([name], [links], [title], [body], [accounts], [type], [imageurls], [videourls], [keywords], [tags], [mapsurl], [message], [status], [locations], [phone], [businessname], [address], [weburl], [directions], [directionway], [thumbnailimage], [channelname]) VALUES (@name, @links, @title, @body, @accounts, @type, @imageurls, @videourls, @keywords, @tags, @mapsurl, @message, @status, @locations, @phone, @businessname, @address, @weburl, @directions, @directionway, @thumbnailimage, @channelname)";
            ((global::System.Data.Common.DbCommand)(this._adapter.InsertCommand)).CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@name";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "name";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@links";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "links";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@title";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "title";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@body";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "body";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@accounts";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "accounts";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@type";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "type";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@imageurls";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "imageurls";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@videourls";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "videourls";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@keywords";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "keywords";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@tags";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "tags";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@mapsurl";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "mapsurl";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@message";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "message";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@status";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "status";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@locations";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "locations";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@phone";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "phone";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@businessname";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "businessname";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@address";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "address";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@weburl";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "weburl";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@directions";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "directions";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@directionway";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "directionway";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@thumbnailimage";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "thumbnailimage";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@channelname";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "channelname";
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._adapter.UpdateCommand)).CommandText = @"UPDATE       Projects
SET                name = @name, links = @links, title = @title, body = @body, accounts = @accounts, type = @type, imageurls = @imageurls, videourls = @videourls, keywords = @keywords, tags = @tags, mapsurl = @mapsurl, 
                         message = @message, status = @status, locations = @locations, phone = @phone, businessname = @businessname, address = @address, weburl = @weburl, directions = @directions, directionway = @directionway, 
                         thumbnailimage = @thumbnailimage, channelname = @channelname
WHERE        (id = @Original_id)";
            ((global::System.Data.Common.DbCommand)(this._adapter.UpdateCommand)).CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@name";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "name";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@links";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "links";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@title";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "title";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@body";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "body";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@accounts";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "accounts";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@type";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).Size = 8;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "type";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@imageurls";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "imageurls";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@videourls";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "videourls";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@keywords";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "keywords";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@tags";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "tags";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@mapsurl";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "mapsurl";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@message";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "message";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@status";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(param)).Size = 4;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "status";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@locations";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "locations";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@phone";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "phone";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@businessname";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "businessname";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@address";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "address";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@weburl";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "weburl";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@directions";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "directions";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@directionway";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
            ((global::System.Data.Common.DbParameter)(param)).Size = 8;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "directionway";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@thumbnailimage";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "thumbnailimage";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@channelname";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.String;
            ((global::System.Data.Common.DbParameter)(param)).Size = 2147483647;
            ((global::System.Data.Common.DbParameter)(param)).SourceColumn = "channelname";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SQLite.SQLiteParameter();
            ((global::System.Data.Common.DbParameter)(param)).ParameterName = "@Original_id";
            ((global::System.Data.Common.DbParameter)(param)).DbType = global::System.Data.DbType.Int64;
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
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = "SELECT [id], [name], [links], [title], [body], [accounts], [type], [imageurls], " +
                "[videourls], [keywords], [tags], [mapsurl], [message], [status], [locations], [ph" +
                "one], [businessname], [address], [weburl], [directions], [directionway], [thumbna" +
                "ilimage], [channelname] FROM [Projects]";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.ProjectsDataTable dataTable) {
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dsMain.ProjectsDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            dsMain.ProjectsDataTable dataTable = new dsMain.ProjectsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dsMain.ProjectsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dsMain dataSet) {
            return this.Adapter.Update(dataSet, "Projects");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_id) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_id));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string name, string links, string title, string body, string accounts, long type, string imageurls, string videourls, string keywords, string tags, string mapsurl, string message, global::System.Nullable<int> status, string locations, string phone, string businessname, string address, string weburl, string directions, global::System.Nullable<long> directionway, string thumbnailimage, string channelname) {
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((string)(name));
            }
            if ((links == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(links));
            }
            if ((title == null)) {
                throw new global::System.ArgumentNullException("title");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(title));
            }
            if ((body == null)) {
                throw new global::System.ArgumentNullException("body");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(body));
            }
            if ((accounts == null)) {
                throw new global::System.ArgumentNullException("accounts");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(accounts));
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((long)(type));
            if ((imageurls == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(imageurls));
            }
            if ((videourls == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(videourls));
            }
            if ((keywords == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((string)(keywords));
            }
            if ((tags == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(tags));
            }
            if ((mapsurl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(mapsurl));
            }
            if ((message == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(message));
            }
            if ((status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((int)(status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((locations == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(locations));
            }
            if ((phone == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((string)(phone));
            }
            if ((businessname == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((string)(businessname));
            }
            if ((address == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((string)(address));
            }
            if ((weburl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((string)(weburl));
            }
            if ((directions == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((string)(directions));
            }
            if ((directionway.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((long)(directionway.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((thumbnailimage == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((string)(thumbnailimage));
            }
            if ((channelname == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((string)(channelname));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string name, string links, string title, string body, string accounts, long type, string imageurls, string videourls, string keywords, string tags, string mapsurl, string message, global::System.Nullable<int> status, string locations, string phone, string businessname, string address, string weburl, string directions, global::System.Nullable<long> directionway, string thumbnailimage, string channelname, long Original_id) {
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(name));
            }
            if ((links == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(links));
            }
            if ((title == null)) {
                throw new global::System.ArgumentNullException("title");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(title));
            }
            if ((body == null)) {
                throw new global::System.ArgumentNullException("body");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(body));
            }
            if ((accounts == null)) {
                throw new global::System.ArgumentNullException("accounts");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(accounts));
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((long)(type));
            if ((imageurls == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(imageurls));
            }
            if ((videourls == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(videourls));
            }
            if ((keywords == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(keywords));
            }
            if ((tags == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(tags));
            }
            if ((mapsurl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(mapsurl));
            }
            if ((message == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(message));
            }
            if ((status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((locations == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(locations));
            }
            if ((phone == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(phone));
            }
            if ((businessname == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(businessname));
            }
            if ((address == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(address));
            }
            if ((weburl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(weburl));
            }
            if ((directions == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(directions));
            }
            if ((directionway.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((long)(directionway.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((thumbnailimage == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(thumbnailimage));
            }
            if ((channelname == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((string)(channelname));
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((long)(Original_id));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
