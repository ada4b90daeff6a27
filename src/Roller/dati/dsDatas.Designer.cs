#pragma warning disable 1591

namespace Roller.dati {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDatas")]
    public partial class dsDatas : global::System.Data.DataSet {
        
        private dtCategoryDataTable tabledtCategory;
        
        private dtDeviceDataTable tabledtDevice;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsDatas() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtCategoryDataTable dtCategory {
            get {
                return this.tabledtCategory;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtDeviceDataTable dtDevice {
            get {
                return this.tabledtDevice;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsDatas";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.tabledtCategory = new dtCategoryDataTable();
            base.Tables.Add(this.tabledtCategory);
            this.tabledtDevice = new dtDeviceDataTable();
            base.Tables.Add(this.tabledtDevice);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtCategoryDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCategoryDataTable() {
                this.TableName = "dtCategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtCategoryDataTable cln = ((dtCategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtCategoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnName.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCategoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtCategoryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtDeviceDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnFrequence;
            
            private global::System.Data.DataColumn columnNumInChannel;
            
            private global::System.Data.DataColumn columnNumOutChannel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtDeviceDataTable() {
                this.TableName = "dtDevice";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrequenceColumn {
                get {
                    return this.columnFrequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumInChannelColumn {
                get {
                    return this.columnNumInChannel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumOutChannelColumn {
                get {
                    return this.columnNumOutChannel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtDeviceDataTable cln = ((dtDeviceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtDeviceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnCategory = base.Columns["Category"];
                this.columnCode = base.Columns["Code"];
                this.columnFrequence = base.Columns["Frequence"];
                this.columnNumInChannel = base.Columns["NumInChannel"];
                this.columnNumOutChannel = base.Columns["NumOutChannel"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnFrequence = new global::System.Data.DataColumn("Frequence", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrequence);
                this.columnNumInChannel = new global::System.Data.DataColumn("NumInChannel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumInChannel);
                this.columnNumOutChannel = new global::System.Data.DataColumn("NumOutChannel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumOutChannel);
                this.columnName.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtDeviceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtDeviceRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtCategoryRow : global::System.Data.DataRow {
            
            private dtCategoryDataTable tabledtCategory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtCategoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtCategory = ((dtCategoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabledtCategory.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Name\' nella tabella \'dtCategory\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCategory.NameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtDeviceRow : global::System.Data.DataRow {
            
            private dtDeviceDataTable tabledtDevice;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtDeviceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtDevice = ((dtDeviceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabledtDevice.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Name\' nella tabella \'dtDevice\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDevice.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tabledtDevice.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Category\' nella tabella \'dtDevice\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDevice.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Code {
                get {
                    try {
                        return ((byte)(this[this.tabledtDevice.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Code\' nella tabella \'dtDevice\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDevice.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Frequence {
                get {
                    try {
                        return ((byte)(this[this.tabledtDevice.FrequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Frequence\' nella tabella \'dtDevice\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDevice.FrequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumInChannel {
                get {
                    try {
                        return ((int)(this[this.tabledtDevice.NumInChannelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumInChannel\' nella tabella \'dtDevice\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDevice.NumInChannelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumOutChannel {
                get {
                    try {
                        return ((int)(this[this.tabledtDevice.NumOutChannelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumOutChannel\' nella tabella \'dtDevice\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtDevice.NumOutChannelColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
