/*
 * Keeps the program's accounts, projects and MediumAccounts records in an SQLite file and mirrors
 * them in the typed dataset dsMain. Callers read and edit them through detached Account, Project
 * and MediumAccount objects. LoadDB must run first: it sets up file logging, opens the database,
 * creates any missing tables or columns, and fills the three in-memory tables. Add methods write a
 * record straight to the database and mark its row unchanged. Edit and Delete methods only change
 * the in-memory row, so those changes reach the file when Save pushes them through the table
 * adapters. Every DataManager method except LoadDB takes one static lock, so threads work on the
 * tables one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using System.Management;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using GMBSnap;

namespace  GMBSnap
{
    /// <summary>
    /// Owns the connection, the three table adapters and the dataset. LoadDB sets all of them, so
    /// calling any other method before it finds these fields null.
    /// </summary>
    public class DataManager
    {
        /// <summary>
        /// Detached copy of an Accounts row: changing it alters nothing until EditAccount copies it
        /// back. The defaults isactive -1 and message "" apply only to an object that was never
        /// loaded from a row.
        /// </summary>
        [Serializable]
        public class Account
        {
            public Int64 account_id;
            public string email;
            public string password;
          
            /// <summary>
            /// Backing value of proxy. It stays null until the setter runs, and each Proxy getter
            /// splits it on colons.
            /// </summary>
            private String _proxy;
            Regex prg = new Regex(@"(\d{1,3}\.){3}\d{1,3}:(\d+)", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            public int isactive=-1;
            public string message = "";

            /// <summary>
            /// The text form of an account is its email.
            /// </summary>
            public override string ToString()
            {
                return email;
            }
            /// <summary>
            /// Part before the first colon. A proxy with no colon comes back whole, and an empty
            /// proxy gives "".
            /// </summary>
            public string ProxyIP
            {
                get
                {
                    string[] o = proxy.Split(':');
                    if (o.Length > 0)
                        return o[0];

                    return "";
                }

            }
            /// <summary>
            /// Part after the first colon, or "" when there is no colon.
            /// </summary>
            public string ProxyPORT
            {
                get
                {

                    string[] o = proxy.Split(':');
                    if (o.Length > 1)
                        return o[1];
                    return "";
                }

            }
            public string ProxyUSER
            {
                get
                {
                    string[] o = proxy.Split(':');
                    if (o.Length == 4)
                        return o[2];
                    return "";
                }

            }
            /// <summary>
            /// Fourth part, under the same four-part rule as ProxyUSER, so a password is returned
            /// only together with a user.
            /// </summary>
            public string ProxyPASSWORD
            {
                get
                {
                    string[] o = proxy.Split(':');
                    if (o.Length == 4)
                        return o[3];
                    return "";
                }

            }
            /// <summary>
            /// Stored proxy, filtered on every write, including writes from GetAccount and the list
            /// methods.
            /// </summary>
            public String proxy
            {
                get
                { return _proxy; }
                set
                {
                    // Globals.LOCALIP is kept as given, without the pattern check.
                    if (value == Globals.LOCALIP)
                    {
                        _proxy = value;
                        return;
                    }
                    Match checkr = prg.Match(value);
                    if (!string.IsNullOrEmpty(checkr.Value) )  { 

                    _proxy = value;
                    return;
                    }
                    // Text with no address:port in it, such as host:80 or "", is stored as an
                    // empty string.
                    _proxy = "";
                }
            }
            public DateTime lastdate;
        }


        /// <summary>
        /// Detached copy of a Projects row. Its text fields start as "", so an unfilled project
        /// inserts empty text rather than null. The numeric fields type, status and directionway
        /// start at 0.
        /// </summary>
        [Serializable]
        public class Project
        {
            public Int64 project_id;
            public Int64 type;

            public override string ToString()
            {
                return name;
            }

            
            public string name = "";
            
            public string links = "";
            
            public string title = "";
            public string body = "";
            public string accounts = "";
            public string imageurls = ""; 
            public string videourls = "";
                       
            public string keywords = "";
            public string tags = "";
            public string thumbnailimage = "";
            public string channelname = "";

        
            public string mapsurl = "";
            public string locations = "";
            public string message = "";
            
            public string businessname = "";
            
            public string address = "";
            
            public string phone = "";

            public int status = 0;

            public string weburl = "";
            public string directions = "";
            public Int64 directionway = 0;
        }

        /// <summary>
        /// Detached copy of a MediumAccounts row. Its text form is name.
        /// </summary>
        [Serializable]
        public class MediumAccount
        {
            public Int64 id;

            public override string ToString()
            {
                return name;
            }


            public string name = "";

            public string accesstoken = "";

            public string userid = "";

        }

        /// <summary>
        /// In-memory tables that every Get, Add, Edit and Delete method works on. LoadDB creates
        /// it, and Save writes its pending changes back to the file.
        /// </summary>
        public dsMain dsdata;

        /// <summary>
        /// Shared by the three adapters and by the direct insert commands. It is opened on first
        /// use and stays open afterwards.
        /// </summary>
        SQLiteConnection connection;
        dsMainTableAdapters.AccountsTableAdapter AccountsAdapter;
        dsMainTableAdapters.ProjectsTableAdapter ProjectsAdapter;
        dsMainTableAdapters.MediumAccountsTableAdapter MediumAccountsAdapter;
        /// <summary>
        /// Static, so it orders calls across all DataManager instances, not just one. Rows and
        /// tables handed out by the Add methods and the DataTable getters are no longer covered by
        /// it once they are returned.
        /// </summary>
        public static object locker = new object();
        /// <summary>
        /// Must run once before any other method. It builds the log configuration, opens the
        /// database, brings the schema up to the current columns, then loads every table into
        /// dsdata.
        /// </summary>
        public void LoadDB()
        {
            // The log4net setup is built as XML text with the data folder path spliced in. It
            // writes a size-rolling file log that keeps up to ten backups of 10MB each and records
            // DEBUG and above.
            string log4NetConfig = @"<log4net>
            <root>
             <level value='DEBUG' />
             <appender-ref ref='LogFileAppender' />
 
            </root>
            <appender name='LogFileAppender' type='log4net.Appender.RollingFileAppender' >
             <param name='File' value='" + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString() + @"\Alex Obdator\GMBSnap\tz.log' />
             <lockingModel type='log4net.Appender.FileAppender+MinimalLock' />  
             <param name='AppendToFile' value='true' />
             <rollingStyle value='Size' />
             <maxSizeRollBackups value='10' />
             <maximumFileSize value='10MB' />
             <staticLogFileName value='true' />
             <layout type='log4net.Layout.PatternLayout'>
             <param name='ConversionPattern' value='%-5p%d{yyyy-MM-dd HH:mm:ss} – %m%n' />
             </layout>
            </appender>
            </log4net>
            ";
            // A new machine has no data folder yet; the log and the database both live in it.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString() + @"\Alex Obdator\GMBSnap\");

            XmlDocument log4netConfig = new XmlDocument();

            log4netConfig.LoadXml(log4NetConfig);

            // Logging is configured from the built element, and the logger is then handed to
            // Globals.log for the rest of the program.
            log4net.Config.XmlConfigurator.Configure(log4netConfig.DocumentElement);

            GMBSnap.Globals.log=  log4net.LogManager.GetLogger(typeof(GMBSnap.Globals));

            dsdata = new dsMain();

            // The database file sits in the same folder as the log. SQLite creates the file on
            // first open when it does not exist yet, so a new machine starts with an empty file.
            connection = new SQLiteConnection(@"data source=" + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString() + @"\Alex Obdator\GMBSnap\" + @"db.sqlite" + @";;" + @"Version=3;" + @"cache_size =1000000;");
            AccountsAdapter = new dsMainTableAdapters.AccountsTableAdapter();
            ProjectsAdapter = new dsMainTableAdapters.ProjectsTableAdapter();
            MediumAccountsAdapter = new dsMainTableAdapters.MediumAccountsTableAdapter();
            // All three adapters share the one connection, so they see the same file and the same
            // open state.
            AccountsAdapter.Connection = connection;
            ProjectsAdapter.Connection = connection;
            MediumAccountsAdapter.Connection = connection;
          
            // A new database gets the first layout of the two main tables; the probes below then
            // find every later column already in place.
            try
            {
                // Each probe runs a one-row select. Any exception it throws, not only a missing
                // table, sends control to the catch, which then creates the table. If the create
                // itself fails, that exception leaves LoadDB.
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = @"select id  from Accounts limit 1";
                object o = com.ExecuteScalar();

            }
            catch
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                // The id column is an AUTOINCREMENT key, so SQLite never hands out an id again
                // after its row is deleted.
                com.CommandText = @"CREATE TABLE Accounts (id integer NOT NULL PRIMARY KEY AUTOINCREMENT,email text,password text,proxy text,active integer,lastdate datetime,message text)";
                com.ExecuteNonQuery();
            }

            try
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = @"select id  from Projects limit 1";
                object o = com.ExecuteScalar();

            }
            catch
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                // This layout lacks directions, directionway, thumbnailimage and channelname, so
                // the ALTER probes below add them to a new file as well as to an older one. It has
                // to come before those probes, because ALTER TABLE fails on a table that does not
                // exist.
                com.CommandText = @"CREATE TABLE Projects (id integer NOT NULL PRIMARY KEY AUTOINCREMENT,name text,links text,title text,body text,accounts text,type integer,imageurls text,videourls text,keywords text,tags text,mapsurl text,message text,status integer,locations text,phone text,businessname text,address text,weburl text)";
                com.ExecuteNonQuery();
            }

            try
            {
                SQLiteCommand com = connection.CreateCommand();
                if(connection.State==ConnectionState.Closed) connection.Open();
                // Only directions is probed. directionway is added in the same command, so the
                // code expects the two columns to arrive together.
                com.CommandText = @"select directions  from projects limit 1";
             object o=   com.ExecuteScalar();

            }
            catch
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                // The command text holds two ALTER statements, and System.Data.SQLite runs them
                // one after the other.
                com.CommandText = @"ALTER TABLE projects ADD   [directions] text Null;ALTER TABLE projects ADD   [directionway] integer Null";
                com.ExecuteNonQuery();
            }

            try
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = @"select thumbnailimage  from projects limit 1";
                object o = com.ExecuteScalar();

            }
            catch
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = @"ALTER TABLE projects ADD   [thumbnailimage] text Null;";
                com.ExecuteNonQuery();
            }

            try
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = @"select channelname  from projects limit 1";
                object o = com.ExecuteScalar();

            }
            catch
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = @"ALTER TABLE projects ADD   [channelname] text Null;";
                com.ExecuteNonQuery();
            }



            try
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                // MediumAccounts gets the same probe-then-create treatment. It has no later
                // columns to add.
                com.CommandText = @"select id  from MediumAccounts limit 1";
                object o = com.ExecuteScalar();

            }
            catch
            {
                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = @"CREATE TABLE MediumAccounts (id integer NOT NULL PRIMARY KEY AUTOINCREMENT,name text,accesstoken text,userid text)";
                com.ExecuteNonQuery();
            }




            // Each table is emptied before it loads, so any later Fill replaces the rows instead
            // of merging them and drops any unsaved changes.
            AccountsAdapter.ClearBeforeFill = true;
            ProjectsAdapter.ClearBeforeFill = true;
            MediumAccountsAdapter.ClearBeforeFill = true;

            AccountsAdapter.Fill(dsdata.Accounts);
            ProjectsAdapter.Fill(dsdata.Projects);
            MediumAccountsAdapter.Fill(dsdata.MediumAccounts);

        }

        /// <summary>
        /// Sends pending edits and deletes through the adapters in the order Accounts, Projects,
        /// MediumAccounts. Rows made by the Add methods are already marked unchanged and are not
        /// sent again. If one Update throws, the tables after it are not attempted.
        /// </summary>
        public void Save()
        {
            lock (locker)
            {
                try
                {
                    AccountsAdapter.Update(dsdata.Accounts);
                    ProjectsAdapter.Update(dsdata.Projects);
                    MediumAccountsAdapter.Update(dsdata.MediumAccounts);
                }
                catch (Exception e)
                {
                    // When the error text contains "readonly ", a notice is shown and the
                    // application is asked to exit. Application.Exit returns to this code, so the
                    // reload below still runs and this exception is not rethrown.
                    if (e.Message.Contains("readonly "))
                    {
                        MessageBox.Show("Please make sure that you run GMB Snap as Administrator");
                        Application.Exit();
                    }

                    // Reloading discards the pending Accounts and Projects changes. After a failed
                    // save, those in-memory tables match the database again, and any other error
                    // goes on to the caller, which would otherwise take the save as done.
                    AccountsAdapter.Fill(dsdata.Accounts);
                    ProjectsAdapter.Fill(dsdata.Projects);
                    // MediumAccounts is not reloaded, so its pending changes remain in memory
                    // after a failed save.
                    if (!e.Message.Contains("readonly ")) throw;
                }
            }
        }

        /// <summary>
        /// Reloads Accounts from the file. With ClearBeforeFill set, any unsaved account edits and
        /// deletes are discarded.
        /// </summary>
        public void AccountsAdapterFill()
        {
            lock (locker)
            {
                AccountsAdapter.Fill(dsdata.Accounts);
            }
        }


        #region ---------------------ACCOUNTS------------------------
        /// <summary>
        /// Writes the account to the file at once and returns the matching in-memory row, already
        /// carrying its database id.
        /// </summary>
        public dsMain.AccountsRow AddAccount(Account o)
        {
            lock (locker)
            {
                // The row enters the table first with a temporary id from the column's negative
                // AutoIncrement (-1, then -2, and so on), with ch set to false.
                dsMain.AccountsRow r = dsdata.Accounts.AddAccountsRow(o.email, o.password, o.proxy, o.isactive, DateTime.Now,o.message,false);

                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                // An INSERT followed by last_insert_rowid() in the same command, so a single
                // ExecuteScalar both stores the row and returns its new database id.
                com.CommandText = "INSERT INTO [main].[sqlite_default_schema].[Accounts] ([email], [password], [proxy], [active],  [lastdate], [message]) VALUES (@email, @password, @proxy, @active,  @lastdate, @message);SELECT last_insert_rowid() AS [ID]";
                SQLiteParameter param;
                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "email";
                param.Value = o.email;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "password";
                param.Value = o.password;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "proxy";
                param.Value = o.proxy;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "lastdate";
                // This is a second DateTime.Now reading, so the stored lastdate can differ
                // slightly from the one in the in-memory row.
                param.Value = DateTime.Now;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "active";
                param.Value = o.isactive;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "message";
                param.Value = o.message;



                // If this throws, the row stays in the table as Added with its negative id, and
                // the next Save sends it through the adapter.
                String iddb = com.ExecuteScalar().ToString();

                // For example, a temporary id of -1 with a database id of 7 leaves the row keyed
                // 7, so FindByid(7) finds it from then on.
                r.id = Convert.ToInt64(iddb);
                // Marks the row Unchanged so that Save does not insert it a second time.
                r.AcceptChanges();

                return r;
            }
        }

        /// <summary>
        /// Returns a new Account copied from the cached row, or null when no row has that id. The
        /// database itself is not read.
        /// </summary>
        public Account GetAccount(Int64 id)
        {
            lock (locker)
            {
                dsMain.AccountsRow r = dsdata.Accounts.FindByid(id);
                if (r == null) return null;
                Account account = new Account();
                account.account_id = r.id;
                account.email = r.email;
                account.password = r.password;
                // The value passes through the proxy filter, so a stored value without an
                // address:port comes back as "".
                account.proxy = r.proxy;
                
                // active reads 0 when the column is null, unlike the -1 default of a new Account.
                account.isactive = r.active;
                account.lastdate = r.lastdate;
                account.message = r["message"] == System.DBNull.Value ? "" : ((string)r["message"]);
                return account;
            }
        }


        /// <summary>
        /// Only marks the row Deleted, and the database row goes at the next Save. Returns true
        /// whether or not the id was found.
        /// </summary>
        public bool DeleteAccount(Int64 id)
        {
            lock (locker)
            {
                dsMain.AccountsRow r = dsdata.Accounts.FindByid(id);
                if (r != null)
                {
                    r.Delete();
                }
                return true;
            }
        }

        /// <summary>
        /// Copies every field onto the cached row with the same id, and ignores an unknown id.
        /// Nothing is written to the file until Save.
        /// </summary>
        public void EditAccount(Account o)
        {
            lock (locker)
            {
                dsMain.AccountsRow r = dsdata.Accounts.FindByid(o.account_id);
                if (r != null)
                {
                    r.id = o.account_id;
                    r.email = o.email;
                    r.password = o.password;
                    r.proxy = o.proxy;

                    r.active = o.isactive;
                    r.lastdate = o.lastdate;
                    r.message = o.message;
                }
            }
        }


        /// <summary>
        /// Copies the cached rows in table order. When Globals.hasbasic is set, it returns at most
        /// one account.
        /// </summary>
        public List<Account> GetAccountList()
        {
            lock (locker)
            {
                int n = 1;
                List<Account> l = new List<Account>();
                foreach (dsMain.AccountsRow r in dsdata.Accounts)
                {
                    
                    {
                        // n is one more than the number of accounts added so far: after the first
                        // copy it is 2, so with hasbasic set the next pass stops.
                        if (Globals.hasbasic && n>1) break;
                        Account o = new Account();
                        o.account_id = r.id;
                        o.email = r.email;
                        o.password = r.password;
                        o.proxy = r.proxy;
                        o.isactive = r.active;
                        o.lastdate = r.lastdate;
                        o.message = r["message"] == System.DBNull.Value ? "" : ((string)r["message"]);
                        l.Add(o);
                        n++;
                    }
                }
                return l;
            }

        }

        /// <summary>
        /// Same copy as GetAccountList but without the Globals.hasbasic limit, so it returns every
        /// cached row.
        /// </summary>
        public List<Account> GetAccountListFirst()
        {
            lock (locker)
            {
                List<Account> l = new List<Account>();
                foreach (dsMain.AccountsRow r in dsdata.Accounts)
                {
                   
                    Account o = new Account();
                    o.account_id = r.id;
                    o.email = r.email;
                    o.password = r.password;
                    o.proxy = r.proxy;
                  
                    o.isactive = r.active;
                    o.lastdate = r.lastdate;
                    o.message = r["message"] == System.DBNull.Value ? "" : ((string)r["message"]);
                    l.Add(o);
                }
                return l;
            }

        }




        #endregion

        #region ------------------------PROJECTS-----------------------

        /// <summary>
        /// Reloads Projects from the file, dropping any unsaved project edits and deletes.
        /// </summary>
        public void ProjectsAdapterFill()
        {
            lock (locker)
            {
                ProjectsAdapter.Fill(dsdata.Projects);
            }
        }

        /// <summary>
        /// Same flow as AddAccount: a temporary in-memory row, a direct insert, then the database
        /// id copied back and the row marked Unchanged.
        /// </summary>
        public dsMain.ProjectsRow AddProject(Project o)
        {
            lock (locker)
            {
                // The arguments follow the column order of ProjectsDataTable, not the field order
                // of Project. AddProjectsRow assigns them by position, so swapping two of them
                // stores values in the wrong columns.
                dsMain.ProjectsRow r = dsdata.Projects.AddProjectsRow(o.name, o.links, o.title, o.body, o.accounts, o.type, o.imageurls, o.videourls, o.keywords, o.tags, o.mapsurl, o.message, o.status, o.locations, o.phone, o.businessname, o.address, o.weburl,o.directions,o.directionway,o.thumbnailimage,o.channelname);

                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                // The column list, the placeholders and the parameter names below must stay in
                // step. Each placeholder is bound by the name set on its parameter.
                com.CommandText = "INSERT INTO [main].[sqlite_default_schema].[Projects] ([name], [links], [title], [body], [accounts], [type], [imageurls], [videourls], [keywords], [tags], [mapsurl], [message], [status],[locations],[phone],[businessname],[address],[weburl],[directions],[directionway],[thumbnailimage],[channelname]) VALUES (@name, @links, @title, @body, @accounts, @type, @imageurls, @videourls, @keywords, @tags, @mapsurl,@message,@status,@locations,@phone,@businessname,@address,@weburl,@directions,@directionway,@thumbnailimage,@channelname);SELECT last_insert_rowid() AS [ID]";
                SQLiteParameter param;
                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "name";
                param.Value = o.name;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "links";
                param.Value = o.links;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "title";
                param.Value=o.title;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "body";
                param.Value = o.body;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "accounts";
                param.Value = o.accounts;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "type";
                param.Value = o.type;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "imageurls";
                param.Value = o.imageurls;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "videourls";
                param.Value = o.videourls;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "keywords";
                param.Value = o.keywords;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "tags";
                param.Value = o.tags;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "mapsurl";
                param.Value = o.mapsurl;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "message";
                param.Value = o.message;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "status";
                param.Value = o.status;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "locations";
                param.Value = o.locations;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "phone";
                param.Value = o.phone;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "businessname";
                param.Value = o.businessname;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "address";
                param.Value = o.address;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "weburl";
                param.Value = o.weburl;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "directions";
                param.Value = o.directions;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "directionway";
                param.Value = o.directionway;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "thumbnailimage";
                param.Value = o.thumbnailimage ;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "channelname";
                param.Value = o.channelname ;

                // A failed insert leaves the row as Added with its negative id, just as in
                // AddAccount.
                String iddb = com.ExecuteScalar().ToString();

                r.id = Convert.ToInt64(iddb);

                // Marks the row Unchanged so that Save does not insert the project a second time.
                r.AcceptChanges();

                return r;
            }
        }




        /// <summary>
        /// Returns a new Project copied from the cached row, or null for an unknown id. DBNull text
        /// columns become "", and a null directionway becomes 0.
        /// </summary>
        public Project GetProject(Int64 id)
        {
            lock (locker)
            {
                dsMain.ProjectsRow r = dsdata.Projects.FindByid(id);
                if (r == null) return null;
                Project project = new Project();
                project.project_id = r.id;
                project.accounts = r["accounts"] == System.DBNull.Value ? "" : ((string)r["accounts"]);
                project.body = r["body"] == System.DBNull.Value ? "" : ((string)r["body"]);
                project.links = r["links"] == System.DBNull.Value ? "" : ((string)r["links"]);
                project.tags = r["tags"] == System.DBNull.Value ? "" : ((string)r["tags"]);
                project.thumbnailimage = r["thumbnailimage"] == System.DBNull.Value ? "" : ((string)r["thumbnailimage"]);
                // type and status use the row's typed getters, which return 0 for a null column.
                project.type = r.type;
                project.mapsurl = r["mapsurl"] == System.DBNull.Value ? "" : ((string)r["mapsurl"]);
                project.imageurls = r["imageurls"] == System.DBNull.Value ? "" : ((string)r["imageurls"]);
                project.title = r["title"] == System.DBNull.Value ? "" : ((string)r["title"]);
                project.name = r["name"] == System.DBNull.Value ? "" : ((string)r["name"]);
                project.videourls = r["videourls"] == System.DBNull.Value ? "" : ((string)r["videourls"]);

                project.locations = r["locations"] == System.DBNull.Value ? "" : ((string)r["locations"]);
                project.phone = r["phone"] == System.DBNull.Value ? "" : ((string)r["phone"]);
                project.businessname = r["businessname"] == System.DBNull.Value ? "" : ((string)r["businessname"]);
                project.address = r["address"] == System.DBNull.Value ? "" : ((string)r["address"]);
                project.weburl = r["weburl"] == System.DBNull.Value ? "" : ((string)r["weburl"]);
                project.keywords = r["keywords"] == System.DBNull.Value ? "" : ((string)r["keywords"]);
                project.message = r["message"] == System.DBNull.Value ? "" : ((string)r["message"]);
                project.status = r.status;

                project.directions = r["directions"] == System.DBNull.Value ? "" : ((string)r["directions"]);
                project.directionway = r["directionway"] == System.DBNull.Value ? 0 : ((Int64)r["directionway"]);

                project.channelname = r["channelname"] == System.DBNull.Value ? "" : ((string)r["channelname"]);


                return project;
            }
        }

        /// <summary>
        /// Marks the project row Deleted for the next Save, and returns true even when the id is
        /// unknown.
        /// </summary>
        public bool DeleteProject(Int64 id)
        {
            lock (locker)
            {
                dsMain.ProjectsRow r = dsdata.Projects.FindByid(id);
                if (r != null)
                {
                    r.Delete();
                }
                return true;
            }
        }

        /// <summary>
        /// Copies every field onto the cached row with the same id, and ignores an unknown id. The
        /// change reaches the file only at Save.
        /// </summary>
        public void EditProject(Project o)
        {
            lock (locker)
            {
                dsMain.ProjectsRow r = dsdata.Projects.FindByid(o.project_id);
                if (r != null)
                {
                    r.id = o.project_id;
                    r.accounts = o.accounts;
                    r.body = o.body;
                    r.imageurls = o.imageurls;
                    r.links = o.links;
                    r.mapsurl = o.mapsurl;
                    r.name = o.name;
                    r.tags = o.tags;
                    r.title = o.title;
                    r.type = o.type;
                    r.videourls = o.videourls;
                    r.message = o.message;
                    r.status = o.status;
                    r.locations = o.locations;
                    r.keywords = o.keywords;
                    r.phone = o.phone;
                    r.businessname = o.businessname;
                    r.address = o.address;
                    r.weburl = o.weburl;

                    r.directionway = o.directionway;
                    r.directions = o.directions;

                    r.thumbnailimage = o.thumbnailimage;
                    r.channelname = o.channelname;
                }
            }
        }



        /// <summary>
        /// Refills Projects, dropping unsaved project changes, and then returns the shared table
        /// itself. A caller's edits to it are therefore pending changes that Save will write.
        /// </summary>
        public dsMain.ProjectsDataTable GetProjectsDataTable()
        {
            lock (locker)
            {
                ProjectsAdapter.Fill(dsdata.Projects);
                return dsdata.Projects;
            }
        }

        /// <summary>
        /// Builds a new Project for each cached row in table order, with the same DBNull-to-""
        /// handling as GetProject.
        /// </summary>
        public List<Project> GetProjectList()
        {
            lock (locker)
            {
                List<Project> l = new List<Project>();
                foreach (dsMain.ProjectsRow r in dsdata.Projects)
                {
                    Project o = new Project();
                    o.accounts = r.accounts;
                    o.body = r["body"] == System.DBNull.Value ? "" : ((string)r["body"]);
                    o.imageurls = r["imageurls"] == System.DBNull.Value ? "" : ((string)r["imageurls"]);
                    o.links = r["links"] == System.DBNull.Value ? "" : ((string)r["links"]);
                    o.mapsurl = r["mapsurl"] == System.DBNull.Value ? "" : ((string)r["mapsurl"]);
                    o.name = r["name"] == System.DBNull.Value ? "" : ((string)r["name"]);
                    o.project_id = r.id;
                    o.tags = r["tags"] == System.DBNull.Value ? "" : ((string)r["tags"]);
                    o.thumbnailimage = r["thumbnailimage"] == System.DBNull.Value ? "" : ((string)r["thumbnailimage"]);
                    o.title = r["title"] == System.DBNull.Value ? "" : ((string)r["title"]);
                    o.type = r.type;
                    o.videourls = r["videourls"] == System.DBNull.Value ? "" : ((string)r["videourls"]);
                    o.message = r["message"] == System.DBNull.Value ? "" : ((string)r["message"]);
                    // status is read through the indexer and cast to int, with DBNull mapped to 0.
                    o.status = r["status"] == System.DBNull.Value ? 0 : ((int)r["status"]);

                    o.locations = r["locations"] == System.DBNull.Value ? "" : ((string)r["locations"]);
                    o.keywords = r["keywords"] == System.DBNull.Value ? "" : ((string)r["keywords"]);
                    o.phone = r["phone"] == System.DBNull.Value ? "" : ((string)r["phone"]);
                    o.businessname = r["businessname"] == System.DBNull.Value ? "" : ((string)r["businessname"]);
                    o.address = r["address"] == System.DBNull.Value ? "" : ((string)r["address"]);
                    o.weburl = r["weburl"] == System.DBNull.Value ? "" : ((string)r["weburl"]);

                    o.directions = r["directions"] == System.DBNull.Value ? "" : ((string)r["directions"]);
                    o.directionway = r["directionway"] == System.DBNull.Value ? 0 : ((Int64)r["directionway"]);
                    o.channelname = r["channelname"] == System.DBNull.Value ? "" : ((string)r["channelname"]);

                    l.Add(o);
                }

                return l;
            }
        }



        #endregion

        #region -------------MEDIUM----------------------

        /// <summary>
        /// Reloads MediumAccounts from the file, dropping any unsaved changes to it.
        /// </summary>
        public void MediumAccountsFill()
        {
            lock (locker)
            {
                MediumAccountsAdapter.Fill(dsdata.MediumAccounts);
            }
        }

        /// <summary>
        /// Same flow as AddAccount: a temporary in-memory row, a direct insert, then the database
        /// id copied back and the row marked Unchanged.
        /// </summary>
        public dsMain.MediumAccountsRow AddMediumAccount(MediumAccount o)
        {
            lock (locker)
            {
                // The null entries in the row's value array take the column defaults, so id gets
                // the next negative AutoIncrement value and ch gets false.
                dsMain.MediumAccountsRow r = dsdata.MediumAccounts.AddMediumAccountsRow(o.name,o.accesstoken,o.userid);
              

                SQLiteCommand com = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                com.CommandText = "INSERT INTO [main].[sqlite_default_schema].[MediumAccounts] ([name], [accesstoken], [userid]) VALUES (@name, @accesstoken, @userid);SELECT last_insert_rowid() AS [ID]";
                SQLiteParameter param;
                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "name";
                param.Value = o.name;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "accesstoken";
                param.Value = o.accesstoken;

                param = com.CreateParameter();
                com.Parameters.Add(param);
                param.ParameterName = "userid";
                param.Value = o.userid;

             

                // A failed insert leaves the row as Added with its negative id, and the next Save
                // sends it.
                String iddb = com.ExecuteScalar().ToString();

                r.id = Convert.ToInt64(iddb);
                r.AcceptChanges();

                return r;
            }
        }

        /// <summary>
        /// Returns a new MediumAccount copied from the cached row, with DBNull text as "", or null
        /// for an unknown id.
        /// </summary>
        public MediumAccount GetMediumAccount(Int64 id)
        {
            lock (locker)
            {

                dsMain.MediumAccountsRow r = dsdata.MediumAccounts.FindByid(id);
                if (r == null) return null;
                MediumAccount MediumAccount = new MediumAccount();
                MediumAccount.id = r.id;
                MediumAccount.name = r["name"] == System.DBNull.Value ? "" : ((string)r["name"]);
                MediumAccount.accesstoken = r["accesstoken"] == System.DBNull.Value ? "" : ((string)r["accesstoken"]);
                MediumAccount.userid = r["userid"] == System.DBNull.Value ? "" : ((string)r["userid"]);
               
                return MediumAccount;
            }
        }


        /// <summary>
        /// Marks the row Deleted for the next Save, and returns true whether or not the id was
        /// found.
        /// </summary>
        public bool DeleteMediumAccount(Int64 id)
        {
            lock (locker)
            {
                dsMain.MediumAccountsRow r = dsdata.MediumAccounts.FindByid(id);
                if (r != null)
                {
                    r.Delete();
                }
                return true;
            }
        }

        /// <summary>
        /// Copies name, accesstoken and userid onto the cached row with the same id, and ignores an
        /// unknown id. The change reaches the file only at Save.
        /// </summary>
        public void EditMediumAccount(MediumAccount o)
        {
            lock (locker)
            {
                dsMain.MediumAccountsRow r = dsdata.MediumAccounts.FindByid(o.id);
                if (r != null)
                {
                    r.id = o.id;
                    r.name = o.name;
                    r.accesstoken = o.accesstoken;
                    r.userid = o.userid;
                   
                }
            }
        }

        /// <summary>
        /// Refills MediumAccounts, dropping unsaved changes, and returns the shared table itself
        /// rather than a copy.
        /// </summary>
        public dsMain.MediumAccountsDataTable MediumAccountsDataTable()
        {
            lock (locker)
            {
                MediumAccountsAdapter.Fill(dsdata.MediumAccounts);
                return dsdata.MediumAccounts;
            }
        }

        /// <summary>
        /// Builds a new MediumAccount for each cached row in table order, with DBNull text read as
        /// "".
        /// </summary>
        public List<MediumAccount> GetMediumAccountsList()
        {
            lock (locker)
            {
                List<MediumAccount> l = new List<MediumAccount>();
                foreach (dsMain.MediumAccountsRow r in dsdata.MediumAccounts)
                {
                    MediumAccount o = new MediumAccount();
                   
                        o.id = r.id;
                        o.name = r["name"] == System.DBNull.Value ? "" : ((string)r["name"]);
                        o.accesstoken = r["accesstoken"] == System.DBNull.Value ? "" : ((string)r["accesstoken"]);
                        o.userid = r["userid"] == System.DBNull.Value ? "" : ((string)r["userid"]);
                        l.Add(o);
                }

                return l;
            }
        }



        #endregion
    }
}
