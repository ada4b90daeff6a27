#pragma warning disable 1591

namespace Roller.dati {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsCap")]
    public partial class dsCap : global::System.Data.DataSet {
        
        private dtStatoDataTable tabledtStato;
        
        private dtProvinciaDataTable tabledtProvincia;
        
        private dtComuniDataTable tabledtComuni;
        
        private dtCapDataTable tabledtCap;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsCap() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtStatoDataTable dtStato {
            get {
                return this.tabledtStato;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtProvinciaDataTable dtProvincia {
            get {
                return this.tabledtProvincia;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtComuniDataTable dtComuni {
            get {
                return this.tabledtComuni;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtCapDataTable dtCap {
            get {
                return this.tabledtCap;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsCap";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.tabledtStato = new dtStatoDataTable();
            base.Tables.Add(this.tabledtStato);
            this.tabledtProvincia = new dtProvinciaDataTable();
            base.Tables.Add(this.tabledtProvincia);
            this.tabledtComuni = new dtComuniDataTable();
            base.Tables.Add(this.tabledtComuni);
            this.tabledtCap = new dtCapDataTable();
            base.Tables.Add(this.tabledtCap);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtStatoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnstato;
            
            private global::System.Data.DataColumn columnFullName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtStatoDataTable() {
                this.TableName = "dtStato";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statoColumn {
                get {
                    return this.columnstato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullNameColumn {
                get {
                    return this.columnFullName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtStatoDataTable cln = ((dtStatoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtStatoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstato = base.Columns["stato"];
                this.columnFullName = base.Columns["FullName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstato = new global::System.Data.DataColumn("stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtStatoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtStatoRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtProvinciaDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnprovincia;
            
            private global::System.Data.DataColumn columnstato;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtProvinciaDataTable() {
                this.TableName = "dtProvincia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statoColumn {
                get {
                    return this.columnstato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtProvinciaDataTable cln = ((dtProvinciaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtProvinciaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnprovincia = base.Columns["provincia"];
                this.columnstato = base.Columns["stato"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columnstato = new global::System.Data.DataColumn("stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtProvinciaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtProvinciaRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtComuniDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnprovincia;
            
            private global::System.Data.DataColumn columnstato;
            
            private global::System.Data.DataColumn columncomune;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtComuniDataTable() {
                this.TableName = "dtComuni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statoColumn {
                get {
                    return this.columnstato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn comuneColumn {
                get {
                    return this.columncomune;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtComuniDataTable cln = ((dtComuniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtComuniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnprovincia = base.Columns["provincia"];
                this.columnstato = base.Columns["stato"];
                this.columncomune = base.Columns["comune"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columnstato = new global::System.Data.DataColumn("stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato);
                this.columncomune = new global::System.Data.DataColumn("comune", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomune);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtComuniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtComuniRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtCapDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnprovincia;
            
            private global::System.Data.DataColumn columnstato;
            
            private global::System.Data.DataColumn columncomune;
            
            private global::System.Data.DataColumn columncap;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtCapDataTable() {
                this.TableName = "dtCap";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statoColumn {
                get {
                    return this.columnstato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn comuneColumn {
                get {
                    return this.columncomune;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn capColumn {
                get {
                    return this.columncap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtCapDataTable cln = ((dtCapDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtCapDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnprovincia = base.Columns["provincia"];
                this.columnstato = base.Columns["stato"];
                this.columncomune = base.Columns["comune"];
                this.columncap = base.Columns["cap"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columnstato = new global::System.Data.DataColumn("stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato);
                this.columncomune = new global::System.Data.DataColumn("comune", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomune);
                this.columncap = new global::System.Data.DataColumn("cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncap);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtCapRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtCapRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtStatoRow : global::System.Data.DataRow {
            
            private dtStatoDataTable tabledtStato;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtStatoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtStato = ((dtStatoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato {
                get {
                    try {
                        return ((string)(this[this.tabledtStato.statoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato\' nella tabella \'dtStato\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtStato.statoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullName {
                get {
                    try {
                        return ((string)(this[this.tabledtStato.FullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FullName\' nella tabella \'dtStato\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtStato.FullNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtProvinciaRow : global::System.Data.DataRow {
            
            private dtProvinciaDataTable tabledtProvincia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtProvinciaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtProvincia = ((dtProvinciaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    try {
                        return ((string)(this[this.tabledtProvincia.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'provincia\' nella tabella \'dtProvincia\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtProvincia.provinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato {
                get {
                    try {
                        return ((string)(this[this.tabledtProvincia.statoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato\' nella tabella \'dtProvincia\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtProvincia.statoColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtComuniRow : global::System.Data.DataRow {
            
            private dtComuniDataTable tabledtComuni;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtComuniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtComuni = ((dtComuniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    try {
                        return ((string)(this[this.tabledtComuni.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'provincia\' nella tabella \'dtComuni\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtComuni.provinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato {
                get {
                    try {
                        return ((string)(this[this.tabledtComuni.statoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato\' nella tabella \'dtComuni\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtComuni.statoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string comune {
                get {
                    try {
                        return ((string)(this[this.tabledtComuni.comuneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'comune\' nella tabella \'dtComuni\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtComuni.comuneColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtCapRow : global::System.Data.DataRow {
            
            private dtCapDataTable tabledtCap;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtCapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtCap = ((dtCapDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    try {
                        return ((string)(this[this.tabledtCap.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'provincia\' nella tabella \'dtCap\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCap.provinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato {
                get {
                    try {
                        return ((string)(this[this.tabledtCap.statoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato\' nella tabella \'dtCap\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCap.statoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string comune {
                get {
                    try {
                        return ((string)(this[this.tabledtCap.comuneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'comune\' nella tabella \'dtCap\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCap.comuneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cap {
                get {
                    try {
                        return ((string)(this[this.tabledtCap.capColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cap\' nella tabella \'dtCap\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtCap.capColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
