namespace GMBSnap {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsMain")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsMain : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class AccountsDataTable : global::System.Data.TypedTableBase<AccountsRow> {
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProjectsDataTable : global::System.Data.TypedTableBase<ProjectsRow> {
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProjectsRow : global::System.Data.DataRow {
            
            public string accounts {
                get {
                    if ((this.IsaccountsNull() == true)) {
                        return "";
                    }
                    else {
                        return this[this.tableProjects.accountsColumn].ToString();
                    }
                }
                set {
                    this[this.tableProjects.accountsColumn] = ((string)(value));
                }
            }
            
            public string body {
                get {
                    if ((this.IsbodyNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.bodyColumn]));
                    }
                }
                set {
                    this[this.tableProjects.bodyColumn] = ((string)(value));
                }
            }
            
            public string links {
                get {
                    if ((this.IslinksNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.linksColumn]));
                    }
                }
                set {
                    this[this.tableProjects.linksColumn] = ((string)(value));
                }
            }
            
            public string tags {
                get {
                    if ((this.IstagsNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.tagsColumn]));
                    }
                }
                set {
                    this[this.tableProjects.tagsColumn] = ((string)(value));
                }
            }
            
            public string thumbnailimage {
                get {
                    if ((this.IsthumbnailimageNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.thumbnailimageColumn]));
                    }
                }
                set {
                    this[this.tableProjects.thumbnailimageColumn] = ((string)(value));
                }
            }
            
            public long type {
                get {
                    if ((this.IstypeNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((long)(this[this.tableProjects.typeColumn]));
                    }
                }
                set {
                    this[this.tableProjects.typeColumn] = value;
                }
            }
            
            public string mapsurl {
                get {
                    if ((this.IsmapsurlNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.mapsurlColumn]));
                    }
                }
                set {
                    this[this.tableProjects.mapsurlColumn] = ((string)(value));
                }
            }
            
            public string imageurls {
                get {
                    if ((this.IsimageurlsNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.imageurlsColumn]));
                    }
                }
                set {
                    this[this.tableProjects.imageurlsColumn] = ((string)(value));
                }
            }
            
            public string title {
                get {
                    if ((this.IstitleNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.titleColumn]));
                    }
                }
                set {
                    this[this.tableProjects.titleColumn] = ((string)(value));
                }
            }
            
            public string name {
                get {
                    if ((this.IsnameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.nameColumn]));
                    }
                }
                set {
                    this[this.tableProjects.nameColumn] = ((string)(value));
                }
            }
            
            public string videourls {
                get {
                    if ((this.IsvideourlsNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableProjects.videourlsColumn]));
                    }
                }
                set {
                    this[this.tableProjects.videourlsColumn] = ((string)(value));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AccountsRow : global::System.Data.DataRow {
            
            public string email {
                get {
                    return ((string)(this[this.tableAccounts.emailColumn]));
                }
                set {
                    this[this.tableAccounts.emailColumn] = ((string)(value));
                }
            }
            
            public string password {
                get {
                    if ((this.IspasswordNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAccounts.passwordColumn]));
                    }
                }
                set {
                    this[this.tableAccounts.passwordColumn] = ((string)(value));
                }
            }

            public string proxy {
                get {
                    if ((this.IsproxyNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAccounts.proxyColumn]));
                    }
                }
                set {
                    this[this.tableAccounts.proxyColumn] = ((string)(value));
                }
            }
            
            public int active {
                get {
                    if ((this.IsactiveNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((int)(this[this.tableAccounts.activeColumn]));
                    }
                }
                set {
                    this[this.tableAccounts.activeColumn] = value;
                }
            }
            
            public System.DateTime lastdate {
                get {
                    return ((System.DateTime)(this[this.tableAccounts.lastdateColumn]));
                }
                set {
                    this[this.tableAccounts.lastdateColumn] = value;
                }
            }
            
            public string message {
                get {
                    if ((this.IsmessageNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAccounts.messageColumn]));
                    }
                }
                set {
                    this[this.tableAccounts.messageColumn] = value;
                }
            }
        }
    }
}
