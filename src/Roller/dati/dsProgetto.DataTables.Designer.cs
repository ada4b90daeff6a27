#pragma warning disable 1591

namespace Roller.dati {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsProgetto : global::System.Data.DataSet {
        
        private dtInstallatoreDataTable tabledtInstallatore;
        
        private dtImpiantiDataTable tabledtImpianti;
        
        private dtClientiDataTable tabledtClienti;
        
        private dtRxDataTable tabledtRx;
        
        private dtTxDataTable tabledtTx;
        
        private dtUtentiDataTable tabledtUtenti;
        
        private dtTipologiaDataTable tabledtTipologia;
        
        private dtEERxXpDataTable tabledtEERxXp;
        
        private dtTastieraDataTable tabledtTastiera;
        
        private dtFlagUtentiTastieraDataTable tabledtFlagUtentiTastiera;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsProgetto() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsProgetto(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["dtInstallatore"] != null)) {
                    base.Tables.Add(new dtInstallatoreDataTable(ds.Tables["dtInstallatore"]));
                }
                if ((ds.Tables["dtImpianti"] != null)) {
                    base.Tables.Add(new dtImpiantiDataTable(ds.Tables["dtImpianti"]));
                }
                if ((ds.Tables["dtClienti"] != null)) {
                    base.Tables.Add(new dtClientiDataTable(ds.Tables["dtClienti"]));
                }
                if ((ds.Tables["dtRx"] != null)) {
                    base.Tables.Add(new dtRxDataTable(ds.Tables["dtRx"]));
                }
                if ((ds.Tables["dtTx"] != null)) {
                    base.Tables.Add(new dtTxDataTable(ds.Tables["dtTx"]));
                }
                if ((ds.Tables["dtUtenti"] != null)) {
                    base.Tables.Add(new dtUtentiDataTable(ds.Tables["dtUtenti"]));
                }
                if ((ds.Tables["dtTipologia"] != null)) {
                    base.Tables.Add(new dtTipologiaDataTable(ds.Tables["dtTipologia"]));
                }
                if ((ds.Tables["dtEERxXp"] != null)) {
                    base.Tables.Add(new dtEERxXpDataTable(ds.Tables["dtEERxXp"]));
                }
                if ((ds.Tables["dtTastiera"] != null)) {
                    base.Tables.Add(new dtTastieraDataTable(ds.Tables["dtTastiera"]));
                }
                if ((ds.Tables["dtFlagUtentiTastiera"] != null)) {
                    base.Tables.Add(new dtFlagUtentiTastieraDataTable(ds.Tables["dtFlagUtentiTastiera"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtInstallatoreDataTable dtInstallatore {
            get {
                return this.tabledtInstallatore;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtImpiantiDataTable dtImpianti {
            get {
                return this.tabledtImpianti;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtClientiDataTable dtClienti {
            get {
                return this.tabledtClienti;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtRxDataTable dtRx {
            get {
                return this.tabledtRx;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtTxDataTable dtTx {
            get {
                return this.tabledtTx;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtUtentiDataTable dtUtenti {
            get {
                return this.tabledtUtenti;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtTipologiaDataTable dtTipologia {
            get {
                return this.tabledtTipologia;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtEERxXpDataTable dtEERxXp {
            get {
                return this.tabledtEERxXp;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtTastieraDataTable dtTastiera {
            get {
                return this.tabledtTastiera;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtFlagUtentiTastieraDataTable dtFlagUtentiTastiera {
            get {
                return this.tabledtFlagUtentiTastiera;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsProgetto cln = ((dsProgetto)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["dtInstallatore"] != null)) {
                    base.Tables.Add(new dtInstallatoreDataTable(ds.Tables["dtInstallatore"]));
                }
                if ((ds.Tables["dtImpianti"] != null)) {
                    base.Tables.Add(new dtImpiantiDataTable(ds.Tables["dtImpianti"]));
                }
                if ((ds.Tables["dtClienti"] != null)) {
                    base.Tables.Add(new dtClientiDataTable(ds.Tables["dtClienti"]));
                }
                if ((ds.Tables["dtRx"] != null)) {
                    base.Tables.Add(new dtRxDataTable(ds.Tables["dtRx"]));
                }
                if ((ds.Tables["dtTx"] != null)) {
                    base.Tables.Add(new dtTxDataTable(ds.Tables["dtTx"]));
                }
                if ((ds.Tables["dtUtenti"] != null)) {
                    base.Tables.Add(new dtUtentiDataTable(ds.Tables["dtUtenti"]));
                }
                if ((ds.Tables["dtTipologia"] != null)) {
                    base.Tables.Add(new dtTipologiaDataTable(ds.Tables["dtTipologia"]));
                }
                if ((ds.Tables["dtEERxXp"] != null)) {
                    base.Tables.Add(new dtEERxXpDataTable(ds.Tables["dtEERxXp"]));
                }
                if ((ds.Tables["dtTastiera"] != null)) {
                    base.Tables.Add(new dtTastieraDataTable(ds.Tables["dtTastiera"]));
                }
                if ((ds.Tables["dtFlagUtentiTastiera"] != null)) {
                    base.Tables.Add(new dtFlagUtentiTastieraDataTable(ds.Tables["dtFlagUtentiTastiera"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabledtInstallatore = ((dtInstallatoreDataTable)(base.Tables["dtInstallatore"]));
            if ((initTable == true)) {
                if ((this.tabledtInstallatore != null)) {
                    this.tabledtInstallatore.InitVars();
                }
            }
            this.tabledtImpianti = ((dtImpiantiDataTable)(base.Tables["dtImpianti"]));
            if ((initTable == true)) {
                if ((this.tabledtImpianti != null)) {
                    this.tabledtImpianti.InitVars();
                }
            }
            this.tabledtClienti = ((dtClientiDataTable)(base.Tables["dtClienti"]));
            if ((initTable == true)) {
                if ((this.tabledtClienti != null)) {
                    this.tabledtClienti.InitVars();
                }
            }
            this.tabledtRx = ((dtRxDataTable)(base.Tables["dtRx"]));
            if ((initTable == true)) {
                if ((this.tabledtRx != null)) {
                    this.tabledtRx.InitVars();
                }
            }
            this.tabledtTx = ((dtTxDataTable)(base.Tables["dtTx"]));
            if ((initTable == true)) {
                if ((this.tabledtTx != null)) {
                    this.tabledtTx.InitVars();
                }
            }
            this.tabledtUtenti = ((dtUtentiDataTable)(base.Tables["dtUtenti"]));
            if ((initTable == true)) {
                if ((this.tabledtUtenti != null)) {
                    this.tabledtUtenti.InitVars();
                }
            }
            this.tabledtTipologia = ((dtTipologiaDataTable)(base.Tables["dtTipologia"]));
            if ((initTable == true)) {
                if ((this.tabledtTipologia != null)) {
                    this.tabledtTipologia.InitVars();
                }
            }
            this.tabledtEERxXp = ((dtEERxXpDataTable)(base.Tables["dtEERxXp"]));
            if ((initTable == true)) {
                if ((this.tabledtEERxXp != null)) {
                    this.tabledtEERxXp.InitVars();
                }
            }
            this.tabledtTastiera = ((dtTastieraDataTable)(base.Tables["dtTastiera"]));
            if ((initTable == true)) {
                if ((this.tabledtTastiera != null)) {
                    this.tabledtTastiera.InitVars();
                }
            }
            this.tabledtFlagUtentiTastiera = ((dtFlagUtentiTastieraDataTable)(base.Tables["dtFlagUtentiTastiera"]));
            if ((initTable == true)) {
                if ((this.tabledtFlagUtentiTastiera != null)) {
                    this.tabledtFlagUtentiTastiera.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsProgetto";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsProgetto.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtInstallatore = new dtInstallatoreDataTable();
            base.Tables.Add(this.tabledtInstallatore);
            this.tabledtImpianti = new dtImpiantiDataTable();
            base.Tables.Add(this.tabledtImpianti);
            this.tabledtClienti = new dtClientiDataTable();
            base.Tables.Add(this.tabledtClienti);
            this.tabledtRx = new dtRxDataTable();
            base.Tables.Add(this.tabledtRx);
            this.tabledtTx = new dtTxDataTable();
            base.Tables.Add(this.tabledtTx);
            this.tabledtUtenti = new dtUtentiDataTable();
            base.Tables.Add(this.tabledtUtenti);
            this.tabledtTipologia = new dtTipologiaDataTable();
            base.Tables.Add(this.tabledtTipologia);
            this.tabledtEERxXp = new dtEERxXpDataTable();
            base.Tables.Add(this.tabledtEERxXp);
            this.tabledtTastiera = new dtTastieraDataTable();
            base.Tables.Add(this.tabledtTastiera);
            this.tabledtFlagUtentiTastiera = new dtFlagUtentiTastieraDataTable();
            base.Tables.Add(this.tabledtFlagUtentiTastiera);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtInstallatore() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtImpianti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtClienti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtRx() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtTx() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtUtenti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtTipologia() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtEERxXp() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtTastiera() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedtFlagUtentiTastiera() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsProgetto ds = new dsProgetto();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        public delegate void dtInstallatoreRowChangeEventHandler(object sender, dtInstallatoreRowChangeEvent e);
        
        public delegate void dtImpiantiRowChangeEventHandler(object sender, dtImpiantiRowChangeEvent e);
        
        public delegate void dtClientiRowChangeEventHandler(object sender, dtClientiRowChangeEvent e);
        
        public delegate void dtRxRowChangeEventHandler(object sender, dtRxRowChangeEvent e);
        
        public delegate void dtTxRowChangeEventHandler(object sender, dtTxRowChangeEvent e);
        
        public delegate void dtUtentiRowChangeEventHandler(object sender, dtUtentiRowChangeEvent e);
        
        public delegate void dtTipologiaRowChangeEventHandler(object sender, dtTipologiaRowChangeEvent e);
        
        public delegate void dtEERxXpRowChangeEventHandler(object sender, dtEERxXpRowChangeEvent e);
        
        public delegate void dtTastieraRowChangeEventHandler(object sender, dtTastieraRowChangeEvent e);
        
        public delegate void dtFlagUtentiTastieraRowChangeEventHandler(object sender, dtFlagUtentiTastieraRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtInstallatoreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnAzienda;
            
            private global::System.Data.DataColumn columnPiva;
            
            private global::System.Data.DataColumn columnIndirizzo;
            
            private global::System.Data.DataColumn columnCap;
            
            private global::System.Data.DataColumn columnComune;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnKey;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnCdf;
            
            private global::System.Data.DataColumn columnStato;
            
            private global::System.Data.DataColumn columnTelefono_1;
            
            private global::System.Data.DataColumn columnTelefono_2;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnConsolleCode;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtInstallatoreDataTable() {
                this.TableName = "dtInstallatore";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtInstallatoreDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtInstallatoreDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AziendaColumn {
                get {
                    return this.columnAzienda;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PivaColumn {
                get {
                    return this.columnPiva;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndirizzoColumn {
                get {
                    return this.columnIndirizzo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapColumn {
                get {
                    return this.columnCap;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComuneColumn {
                get {
                    return this.columnComune;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProvinciaColumn {
                get {
                    return this.columnProvincia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CdfColumn {
                get {
                    return this.columnCdf;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatoColumn {
                get {
                    return this.columnStato;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_1Column {
                get {
                    return this.columnTelefono_1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_2Column {
                get {
                    return this.columnTelefono_2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsolleCodeColumn {
                get {
                    return this.columnConsolleCode;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtInstallatoreRow this[int index] {
                get {
                    return ((dtInstallatoreRow)(this.Rows[index]));
                }
            }
            
            public event dtInstallatoreRowChangeEventHandler dtInstallatoreRowChanging;
            
            public event dtInstallatoreRowChangeEventHandler dtInstallatoreRowChanged;
            
            public event dtInstallatoreRowChangeEventHandler dtInstallatoreRowDeleting;
            
            public event dtInstallatoreRowChangeEventHandler dtInstallatoreRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtInstallatoreRow(dtInstallatoreRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtInstallatoreRow AdddtInstallatoreRow(string Azienda, string Piva, string Indirizzo, string Cap, string Comune, string Provincia, string Key, System.DateTime Data, string Cdf, string Stato, string Telefono_1, string Telefono_2, string Fax, string Email, uint ConsolleCode) {
                dtInstallatoreRow rowdtInstallatoreRow = ((dtInstallatoreRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Azienda,
                        Piva,
                        Indirizzo,
                        Cap,
                        Comune,
                        Provincia,
                        Key,
                        Data,
                        Cdf,
                        Stato,
                        Telefono_1,
                        Telefono_2,
                        Fax,
                        Email,
                        ConsolleCode};
                rowdtInstallatoreRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtInstallatoreRow);
                return rowdtInstallatoreRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtInstallatoreDataTable cln = ((dtInstallatoreDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtInstallatoreDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnAzienda = base.Columns["Azienda"];
                this.columnPiva = base.Columns["Piva"];
                this.columnIndirizzo = base.Columns["Indirizzo"];
                this.columnCap = base.Columns["Cap"];
                this.columnComune = base.Columns["Comune"];
                this.columnProvincia = base.Columns["Provincia"];
                this.columnKey = base.Columns["Key"];
                this.columnData = base.Columns["Data"];
                this.columnCdf = base.Columns["Cdf"];
                this.columnStato = base.Columns["Stato"];
                this.columnTelefono_1 = base.Columns["Telefono_1"];
                this.columnTelefono_2 = base.Columns["Telefono_2"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnConsolleCode = base.Columns["ConsolleCode"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnAzienda = new global::System.Data.DataColumn("Azienda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAzienda);
                this.columnPiva = new global::System.Data.DataColumn("Piva", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPiva);
                this.columnIndirizzo = new global::System.Data.DataColumn("Indirizzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzo);
                this.columnCap = new global::System.Data.DataColumn("Cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCap);
                this.columnComune = new global::System.Data.DataColumn("Comune", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComune);
                this.columnProvincia = new global::System.Data.DataColumn("Provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvincia);
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnCdf = new global::System.Data.DataColumn("Cdf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCdf);
                this.columnStato = new global::System.Data.DataColumn("Stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStato);
                this.columnTelefono_1 = new global::System.Data.DataColumn("Telefono_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_1);
                this.columnTelefono_2 = new global::System.Data.DataColumn("Telefono_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_2);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnConsolleCode = new global::System.Data.DataColumn("ConsolleCode", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsolleCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtInstallatoreRow NewdtInstallatoreRow() {
                return ((dtInstallatoreRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtInstallatoreRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtInstallatoreRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtInstallatoreRowChanged != null)) {
                    this.dtInstallatoreRowChanged(this, new dtInstallatoreRowChangeEvent(((dtInstallatoreRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtInstallatoreRowChanging != null)) {
                    this.dtInstallatoreRowChanging(this, new dtInstallatoreRowChangeEvent(((dtInstallatoreRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtInstallatoreRowDeleted != null)) {
                    this.dtInstallatoreRowDeleted(this, new dtInstallatoreRowChangeEvent(((dtInstallatoreRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtInstallatoreRowDeleting != null)) {
                    this.dtInstallatoreRowDeleting(this, new dtInstallatoreRowChangeEvent(((dtInstallatoreRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtInstallatoreRow(dtInstallatoreRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtInstallatoreDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtImpiantiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnCliente;
            
            private global::System.Data.DataColumn columnIndirizzo;
            
            private global::System.Data.DataColumn columnCap;
            
            private global::System.Data.DataColumn columnComune;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnStato;
            
            private global::System.Data.DataColumn columnTelefono_1;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnLog;
            
            private global::System.Data.DataColumn columnOperatore;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnPersonalizzato;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnPersonaRiferimento;
            
            private global::System.Data.DataColumn columnDescrizione;
            
            private global::System.Data.DataColumn columnKey;
            
            private global::System.Data.DataColumn columnTelefono_2;
            
            private global::System.Data.DataColumn columnProgressivoImpianto;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtImpiantiDataTable() {
                this.TableName = "dtImpianti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtImpiantiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtImpiantiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClienteColumn {
                get {
                    return this.columnCliente;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndirizzoColumn {
                get {
                    return this.columnIndirizzo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapColumn {
                get {
                    return this.columnCap;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComuneColumn {
                get {
                    return this.columnComune;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProvinciaColumn {
                get {
                    return this.columnProvincia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatoColumn {
                get {
                    return this.columnStato;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_1Column {
                get {
                    return this.columnTelefono_1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LogColumn {
                get {
                    return this.columnLog;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperatoreColumn {
                get {
                    return this.columnOperatore;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonalizzatoColumn {
                get {
                    return this.columnPersonalizzato;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonaRiferimentoColumn {
                get {
                    return this.columnPersonaRiferimento;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescrizioneColumn {
                get {
                    return this.columnDescrizione;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_2Column {
                get {
                    return this.columnTelefono_2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProgressivoImpiantoColumn {
                get {
                    return this.columnProgressivoImpianto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtImpiantiRow this[int index] {
                get {
                    return ((dtImpiantiRow)(this.Rows[index]));
                }
            }
            
            public event dtImpiantiRowChangeEventHandler dtImpiantiRowChanging;
            
            public event dtImpiantiRowChangeEventHandler dtImpiantiRowChanged;
            
            public event dtImpiantiRowChangeEventHandler dtImpiantiRowDeleting;
            
            public event dtImpiantiRowChangeEventHandler dtImpiantiRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtImpiantiRow(dtImpiantiRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtImpiantiRow AdddtImpiantiRow(string Nome, string Cliente, string Indirizzo, string Cap, string Comune, string Provincia, string Stato, string Telefono_1, string Fax, string Email, string Log, string Operatore, string Note, bool Personalizzato, System.DateTime Data, string PersonaRiferimento, string Descrizione, string Key, string Telefono_2, uint ProgressivoImpianto) {
                dtImpiantiRow rowdtImpiantiRow = ((dtImpiantiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Nome,
                        Cliente,
                        Indirizzo,
                        Cap,
                        Comune,
                        Provincia,
                        Stato,
                        Telefono_1,
                        Fax,
                        Email,
                        Log,
                        Operatore,
                        Note,
                        Personalizzato,
                        Data,
                        PersonaRiferimento,
                        Descrizione,
                        Key,
                        Telefono_2,
                        ProgressivoImpianto};
                rowdtImpiantiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtImpiantiRow);
                return rowdtImpiantiRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtImpiantiDataTable cln = ((dtImpiantiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtImpiantiDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnNome = base.Columns["Nome"];
                this.columnCliente = base.Columns["Cliente"];
                this.columnIndirizzo = base.Columns["Indirizzo"];
                this.columnCap = base.Columns["Cap"];
                this.columnComune = base.Columns["Comune"];
                this.columnProvincia = base.Columns["Provincia"];
                this.columnStato = base.Columns["Stato"];
                this.columnTelefono_1 = base.Columns["Telefono_1"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnLog = base.Columns["Log"];
                this.columnOperatore = base.Columns["Operatore"];
                this.columnNote = base.Columns["Note"];
                this.columnPersonalizzato = base.Columns["Personalizzato"];
                this.columnData = base.Columns["Data"];
                this.columnPersonaRiferimento = base.Columns["PersonaRiferimento"];
                this.columnDescrizione = base.Columns["Descrizione"];
                this.columnKey = base.Columns["Key"];
                this.columnTelefono_2 = base.Columns["Telefono_2"];
                this.columnProgressivoImpianto = base.Columns["ProgressivoImpianto"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnCliente = new global::System.Data.DataColumn("Cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCliente);
                this.columnIndirizzo = new global::System.Data.DataColumn("Indirizzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzo);
                this.columnCap = new global::System.Data.DataColumn("Cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCap);
                this.columnComune = new global::System.Data.DataColumn("Comune", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComune);
                this.columnProvincia = new global::System.Data.DataColumn("Provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvincia);
                this.columnStato = new global::System.Data.DataColumn("Stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStato);
                this.columnTelefono_1 = new global::System.Data.DataColumn("Telefono_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_1);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnLog = new global::System.Data.DataColumn("Log", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLog);
                this.columnOperatore = new global::System.Data.DataColumn("Operatore", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatore);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnPersonalizzato = new global::System.Data.DataColumn("Personalizzato", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonalizzato);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnPersonaRiferimento = new global::System.Data.DataColumn("PersonaRiferimento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonaRiferimento);
                this.columnDescrizione = new global::System.Data.DataColumn("Descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnTelefono_2 = new global::System.Data.DataColumn("Telefono_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_2);
                this.columnProgressivoImpianto = new global::System.Data.DataColumn("ProgressivoImpianto", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgressivoImpianto);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtImpiantiRow NewdtImpiantiRow() {
                return ((dtImpiantiRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtImpiantiRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtImpiantiRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtImpiantiRowChanged != null)) {
                    this.dtImpiantiRowChanged(this, new dtImpiantiRowChangeEvent(((dtImpiantiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtImpiantiRowChanging != null)) {
                    this.dtImpiantiRowChanging(this, new dtImpiantiRowChangeEvent(((dtImpiantiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtImpiantiRowDeleted != null)) {
                    this.dtImpiantiRowDeleted(this, new dtImpiantiRowChangeEvent(((dtImpiantiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtImpiantiRowDeleting != null)) {
                    this.dtImpiantiRowDeleting(this, new dtImpiantiRowChangeEvent(((dtImpiantiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtImpiantiRow(dtImpiantiRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtImpiantiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtClientiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnCognome;
            
            private global::System.Data.DataColumn columnAzienda;
            
            private global::System.Data.DataColumn columnIndirizzo;
            
            private global::System.Data.DataColumn columnCap;
            
            private global::System.Data.DataColumn columnComune;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnStato;
            
            private global::System.Data.DataColumn columnTelefono_1;
            
            private global::System.Data.DataColumn columnTelefono_2;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnPiva;
            
            private global::System.Data.DataColumn columnCdf;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnNomeBreve;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtClientiDataTable() {
                this.TableName = "dtClienti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtClientiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtClientiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CognomeColumn {
                get {
                    return this.columnCognome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AziendaColumn {
                get {
                    return this.columnAzienda;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndirizzoColumn {
                get {
                    return this.columnIndirizzo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapColumn {
                get {
                    return this.columnCap;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComuneColumn {
                get {
                    return this.columnComune;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProvinciaColumn {
                get {
                    return this.columnProvincia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatoColumn {
                get {
                    return this.columnStato;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_1Column {
                get {
                    return this.columnTelefono_1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_2Column {
                get {
                    return this.columnTelefono_2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PivaColumn {
                get {
                    return this.columnPiva;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CdfColumn {
                get {
                    return this.columnCdf;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeBreveColumn {
                get {
                    return this.columnNomeBreve;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtClientiRow this[int index] {
                get {
                    return ((dtClientiRow)(this.Rows[index]));
                }
            }
            
            public event dtClientiRowChangeEventHandler dtClientiRowChanging;
            
            public event dtClientiRowChangeEventHandler dtClientiRowChanged;
            
            public event dtClientiRowChangeEventHandler dtClientiRowDeleting;
            
            public event dtClientiRowChangeEventHandler dtClientiRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtClientiRow(dtClientiRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtClientiRow AdddtClientiRow(string Nome, string Cognome, string Azienda, string Indirizzo, string Cap, string Comune, string Provincia, string Stato, string Telefono_1, string Telefono_2, string Fax, string Email, System.DateTime Data, string Piva, string Cdf, uint Password, string NomeBreve) {
                dtClientiRow rowdtClientiRow = ((dtClientiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Nome,
                        Cognome,
                        Azienda,
                        Indirizzo,
                        Cap,
                        Comune,
                        Provincia,
                        Stato,
                        Telefono_1,
                        Telefono_2,
                        Fax,
                        Email,
                        Data,
                        Piva,
                        Cdf,
                        Password,
                        NomeBreve};
                rowdtClientiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtClientiRow);
                return rowdtClientiRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtClientiDataTable cln = ((dtClientiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtClientiDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnNome = base.Columns["Nome"];
                this.columnCognome = base.Columns["Cognome"];
                this.columnAzienda = base.Columns["Azienda"];
                this.columnIndirizzo = base.Columns["Indirizzo"];
                this.columnCap = base.Columns["Cap"];
                this.columnComune = base.Columns["Comune"];
                this.columnProvincia = base.Columns["Provincia"];
                this.columnStato = base.Columns["Stato"];
                this.columnTelefono_1 = base.Columns["Telefono_1"];
                this.columnTelefono_2 = base.Columns["Telefono_2"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnData = base.Columns["Data"];
                this.columnPiva = base.Columns["Piva"];
                this.columnCdf = base.Columns["Cdf"];
                this.columnPassword = base.Columns["Password"];
                this.columnNomeBreve = base.Columns["NomeBreve"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnCognome = new global::System.Data.DataColumn("Cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCognome);
                this.columnAzienda = new global::System.Data.DataColumn("Azienda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAzienda);
                this.columnIndirizzo = new global::System.Data.DataColumn("Indirizzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzo);
                this.columnCap = new global::System.Data.DataColumn("Cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCap);
                this.columnComune = new global::System.Data.DataColumn("Comune", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComune);
                this.columnProvincia = new global::System.Data.DataColumn("Provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvincia);
                this.columnStato = new global::System.Data.DataColumn("Stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStato);
                this.columnTelefono_1 = new global::System.Data.DataColumn("Telefono_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_1);
                this.columnTelefono_2 = new global::System.Data.DataColumn("Telefono_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_2);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnPiva = new global::System.Data.DataColumn("Piva", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPiva);
                this.columnCdf = new global::System.Data.DataColumn("Cdf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCdf);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnNomeBreve = new global::System.Data.DataColumn("NomeBreve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNomeBreve);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtClientiRow NewdtClientiRow() {
                return ((dtClientiRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtClientiRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtClientiRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtClientiRowChanged != null)) {
                    this.dtClientiRowChanged(this, new dtClientiRowChangeEvent(((dtClientiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtClientiRowChanging != null)) {
                    this.dtClientiRowChanging(this, new dtClientiRowChangeEvent(((dtClientiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtClientiRowDeleted != null)) {
                    this.dtClientiRowDeleted(this, new dtClientiRowChangeEvent(((dtClientiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtClientiRowDeleting != null)) {
                    this.dtClientiRowDeleting(this, new dtClientiRowChangeEvent(((dtClientiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtClientiRow(dtClientiRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtClientiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtRxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnArticolo;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnNumeroSeriale;
            
            private global::System.Data.DataColumn columnImpianto;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTipologia;
            
            private global::System.Data.DataColumn columnDatiCanali;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnDescrizione;
            
            private global::System.Data.DataColumn columnCategoria;
            
            private global::System.Data.DataColumn columnNumeroCanale;
            
            private global::System.Data.DataColumn columnProgressivoTipologia;
            
            private global::System.Data.DataColumn columnRemoteRangeDa;
            
            private global::System.Data.DataColumn columnRemoteRangeA;
            
            private global::System.Data.DataColumn columnAbilitaTasto;
            
            private global::System.Data.DataColumn columnDisabilitaAutoapprendimento;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtRxDataTable() {
                this.TableName = "dtRx";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtRxDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtRxDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticoloColumn {
                get {
                    return this.columnArticolo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeroSerialeColumn {
                get {
                    return this.columnNumeroSeriale;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImpiantoColumn {
                get {
                    return this.columnImpianto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TipologiaColumn {
                get {
                    return this.columnTipologia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatiCanaliColumn {
                get {
                    return this.columnDatiCanali;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescrizioneColumn {
                get {
                    return this.columnDescrizione;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoriaColumn {
                get {
                    return this.columnCategoria;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeroCanaleColumn {
                get {
                    return this.columnNumeroCanale;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProgressivoTipologiaColumn {
                get {
                    return this.columnProgressivoTipologia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteRangeDaColumn {
                get {
                    return this.columnRemoteRangeDa;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemoteRangeAColumn {
                get {
                    return this.columnRemoteRangeA;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbilitaTastoColumn {
                get {
                    return this.columnAbilitaTasto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisabilitaAutoapprendimentoColumn {
                get {
                    return this.columnDisabilitaAutoapprendimento;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtRxRow this[int index] {
                get {
                    return ((dtRxRow)(this.Rows[index]));
                }
            }
            
            public event dtRxRowChangeEventHandler dtRxRowChanging;
            
            public event dtRxRowChangeEventHandler dtRxRowChanged;
            
            public event dtRxRowChangeEventHandler dtRxRowDeleting;
            
            public event dtRxRowChangeEventHandler dtRxRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtRxRow(dtRxRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtRxRow AdddtRxRow(string Articolo, string Nome, uint NumeroSeriale, string Impianto, string Code, byte Tipologia, string DatiCanali, System.DateTime Data, string Descrizione, string Categoria, string NumeroCanale, ushort ProgressivoTipologia, uint RemoteRangeDa, uint RemoteRangeA, bool AbilitaTasto, bool DisabilitaAutoapprendimento) {
                dtRxRow rowdtRxRow = ((dtRxRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Articolo,
                        Nome,
                        NumeroSeriale,
                        Impianto,
                        Code,
                        Tipologia,
                        DatiCanali,
                        Data,
                        Descrizione,
                        Categoria,
                        NumeroCanale,
                        ProgressivoTipologia,
                        RemoteRangeDa,
                        RemoteRangeA,
                        AbilitaTasto,
                        DisabilitaAutoapprendimento};
                rowdtRxRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtRxRow);
                return rowdtRxRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtRxDataTable cln = ((dtRxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtRxDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnArticolo = base.Columns["Articolo"];
                this.columnNome = base.Columns["Nome"];
                this.columnNumeroSeriale = base.Columns["NumeroSeriale"];
                this.columnImpianto = base.Columns["Impianto"];
                this.columnCode = base.Columns["Code"];
                this.columnTipologia = base.Columns["Tipologia"];
                this.columnDatiCanali = base.Columns["DatiCanali"];
                this.columnData = base.Columns["Data"];
                this.columnDescrizione = base.Columns["Descrizione"];
                this.columnCategoria = base.Columns["Categoria"];
                this.columnNumeroCanale = base.Columns["NumeroCanale"];
                this.columnProgressivoTipologia = base.Columns["ProgressivoTipologia"];
                this.columnRemoteRangeDa = base.Columns["RemoteRangeDa"];
                this.columnRemoteRangeA = base.Columns["RemoteRangeA"];
                this.columnAbilitaTasto = base.Columns["AbilitaTasto"];
                this.columnDisabilitaAutoapprendimento = base.Columns["DisabilitaAutoapprendimento"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnArticolo = new global::System.Data.DataColumn("Articolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticolo);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnNumeroSeriale = new global::System.Data.DataColumn("NumeroSeriale", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroSeriale);
                this.columnImpianto = new global::System.Data.DataColumn("Impianto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImpianto);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnTipologia = new global::System.Data.DataColumn("Tipologia", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipologia);
                this.columnDatiCanali = new global::System.Data.DataColumn("DatiCanali", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatiCanali);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnDescrizione = new global::System.Data.DataColumn("Descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnCategoria = new global::System.Data.DataColumn("Categoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoria);
                this.columnNumeroCanale = new global::System.Data.DataColumn("NumeroCanale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroCanale);
                this.columnProgressivoTipologia = new global::System.Data.DataColumn("ProgressivoTipologia", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgressivoTipologia);
                this.columnRemoteRangeDa = new global::System.Data.DataColumn("RemoteRangeDa", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteRangeDa);
                this.columnRemoteRangeA = new global::System.Data.DataColumn("RemoteRangeA", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemoteRangeA);
                this.columnAbilitaTasto = new global::System.Data.DataColumn("AbilitaTasto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbilitaTasto);
                this.columnDisabilitaAutoapprendimento = new global::System.Data.DataColumn("DisabilitaAutoapprendimento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisabilitaAutoapprendimento);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtRxRow NewdtRxRow() {
                return ((dtRxRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtRxRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtRxRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtRxRowChanged != null)) {
                    this.dtRxRowChanged(this, new dtRxRowChangeEvent(((dtRxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtRxRowChanging != null)) {
                    this.dtRxRowChanging(this, new dtRxRowChangeEvent(((dtRxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtRxRowDeleted != null)) {
                    this.dtRxRowDeleted(this, new dtRxRowChangeEvent(((dtRxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtRxRowDeleting != null)) {
                    this.dtRxRowDeleting(this, new dtRxRowChangeEvent(((dtRxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtRxRow(dtRxRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtRxDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtTxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnArticolo;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnNumeroSerialeLayer1;
            
            private global::System.Data.DataColumn columnImpianto;
            
            private global::System.Data.DataColumn columnCliente;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTipologia;
            
            private global::System.Data.DataColumn columnDatiCanali;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnDescrizione;
            
            private global::System.Data.DataColumn columnCodiceSostitutivo;
            
            private global::System.Data.DataColumn columnProgrammatoSostitutivo;
            
            private global::System.Data.DataColumn columnObsoleto;
            
            private global::System.Data.DataColumn columnAbilitaLayer2;
            
            private global::System.Data.DataColumn columnCounterLayer1;
            
            private global::System.Data.DataColumn columnNumeroSerialeLayer2;
            
            private global::System.Data.DataColumn columnCounterLayer2;
            
            private global::System.Data.DataColumn columnEePosition;
            
            private global::System.Data.DataColumn columnCardRangeDa;
            
            private global::System.Data.DataColumn columnCardRangeA;
            
            private global::System.Data.DataColumn columnAbilitaTasto;
            
            private global::System.Data.DataColumn columnDisabilitaAutoapprendimento;
            
            private global::System.Data.DataColumn columnNumeroSerialeAutomatico;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTxDataTable() {
                this.TableName = "dtTx";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtTxDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtTxDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticoloColumn {
                get {
                    return this.columnArticolo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeroSerialeLayer1Column {
                get {
                    return this.columnNumeroSerialeLayer1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImpiantoColumn {
                get {
                    return this.columnImpianto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClienteColumn {
                get {
                    return this.columnCliente;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TipologiaColumn {
                get {
                    return this.columnTipologia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatiCanaliColumn {
                get {
                    return this.columnDatiCanali;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescrizioneColumn {
                get {
                    return this.columnDescrizione;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodiceSostitutivoColumn {
                get {
                    return this.columnCodiceSostitutivo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProgrammatoSostitutivoColumn {
                get {
                    return this.columnProgrammatoSostitutivo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ObsoletoColumn {
                get {
                    return this.columnObsoleto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbilitaLayer2Column {
                get {
                    return this.columnAbilitaLayer2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CounterLayer1Column {
                get {
                    return this.columnCounterLayer1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeroSerialeLayer2Column {
                get {
                    return this.columnNumeroSerialeLayer2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CounterLayer2Column {
                get {
                    return this.columnCounterLayer2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EePositionColumn {
                get {
                    return this.columnEePosition;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardRangeDaColumn {
                get {
                    return this.columnCardRangeDa;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CardRangeAColumn {
                get {
                    return this.columnCardRangeA;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbilitaTastoColumn {
                get {
                    return this.columnAbilitaTasto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisabilitaAutoapprendimentoColumn {
                get {
                    return this.columnDisabilitaAutoapprendimento;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeroSerialeAutomaticoColumn {
                get {
                    return this.columnNumeroSerialeAutomatico;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTxRow this[int index] {
                get {
                    return ((dtTxRow)(this.Rows[index]));
                }
            }
            
            public event dtTxRowChangeEventHandler dtTxRowChanging;
            
            public event dtTxRowChangeEventHandler dtTxRowChanged;
            
            public event dtTxRowChangeEventHandler dtTxRowDeleting;
            
            public event dtTxRowChangeEventHandler dtTxRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtTxRow(dtTxRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTxRow AdddtTxRow(string Articolo, string Nome, uint NumeroSerialeLayer1, string Impianto, string Cliente, string Code, string Tipologia, string DatiCanali, System.DateTime Data, string Descrizione, byte CodiceSostitutivo, bool ProgrammatoSostitutivo, bool Obsoleto, bool AbilitaLayer2, ushort CounterLayer1, uint NumeroSerialeLayer2, ushort CounterLayer2, ushort EePosition, uint CardRangeDa, uint CardRangeA, bool AbilitaTasto, bool DisabilitaAutoapprendimento, bool NumeroSerialeAutomatico) {
                dtTxRow rowdtTxRow = ((dtTxRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Articolo,
                        Nome,
                        NumeroSerialeLayer1,
                        Impianto,
                        Cliente,
                        Code,
                        Tipologia,
                        DatiCanali,
                        Data,
                        Descrizione,
                        CodiceSostitutivo,
                        ProgrammatoSostitutivo,
                        Obsoleto,
                        AbilitaLayer2,
                        CounterLayer1,
                        NumeroSerialeLayer2,
                        CounterLayer2,
                        EePosition,
                        CardRangeDa,
                        CardRangeA,
                        AbilitaTasto,
                        DisabilitaAutoapprendimento,
                        NumeroSerialeAutomatico};
                rowdtTxRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtTxRow);
                return rowdtTxRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtTxDataTable cln = ((dtTxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtTxDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnArticolo = base.Columns["Articolo"];
                this.columnNome = base.Columns["Nome"];
                this.columnNumeroSerialeLayer1 = base.Columns["NumeroSerialeLayer1"];
                this.columnImpianto = base.Columns["Impianto"];
                this.columnCliente = base.Columns["Cliente"];
                this.columnCode = base.Columns["Code"];
                this.columnTipologia = base.Columns["Tipologia"];
                this.columnDatiCanali = base.Columns["DatiCanali"];
                this.columnData = base.Columns["Data"];
                this.columnDescrizione = base.Columns["Descrizione"];
                this.columnCodiceSostitutivo = base.Columns["CodiceSostitutivo"];
                this.columnProgrammatoSostitutivo = base.Columns["ProgrammatoSostitutivo"];
                this.columnObsoleto = base.Columns["Obsoleto"];
                this.columnAbilitaLayer2 = base.Columns["AbilitaLayer2"];
                this.columnCounterLayer1 = base.Columns["CounterLayer1"];
                this.columnNumeroSerialeLayer2 = base.Columns["NumeroSerialeLayer2"];
                this.columnCounterLayer2 = base.Columns["CounterLayer2"];
                this.columnEePosition = base.Columns["EePosition"];
                this.columnCardRangeDa = base.Columns["CardRangeDa"];
                this.columnCardRangeA = base.Columns["CardRangeA"];
                this.columnAbilitaTasto = base.Columns["AbilitaTasto"];
                this.columnDisabilitaAutoapprendimento = base.Columns["DisabilitaAutoapprendimento"];
                this.columnNumeroSerialeAutomatico = base.Columns["NumeroSerialeAutomatico"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnArticolo = new global::System.Data.DataColumn("Articolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticolo);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnNumeroSerialeLayer1 = new global::System.Data.DataColumn("NumeroSerialeLayer1", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroSerialeLayer1);
                this.columnImpianto = new global::System.Data.DataColumn("Impianto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImpianto);
                this.columnCliente = new global::System.Data.DataColumn("Cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCliente);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnTipologia = new global::System.Data.DataColumn("Tipologia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipologia);
                this.columnDatiCanali = new global::System.Data.DataColumn("DatiCanali", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatiCanali);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnDescrizione = new global::System.Data.DataColumn("Descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnCodiceSostitutivo = new global::System.Data.DataColumn("CodiceSostitutivo", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceSostitutivo);
                this.columnProgrammatoSostitutivo = new global::System.Data.DataColumn("ProgrammatoSostitutivo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgrammatoSostitutivo);
                this.columnObsoleto = new global::System.Data.DataColumn("Obsoleto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObsoleto);
                this.columnAbilitaLayer2 = new global::System.Data.DataColumn("AbilitaLayer2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbilitaLayer2);
                this.columnCounterLayer1 = new global::System.Data.DataColumn("CounterLayer1", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCounterLayer1);
                this.columnNumeroSerialeLayer2 = new global::System.Data.DataColumn("NumeroSerialeLayer2", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroSerialeLayer2);
                this.columnCounterLayer2 = new global::System.Data.DataColumn("CounterLayer2", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCounterLayer2);
                this.columnEePosition = new global::System.Data.DataColumn("EePosition", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEePosition);
                this.columnCardRangeDa = new global::System.Data.DataColumn("CardRangeDa", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardRangeDa);
                this.columnCardRangeA = new global::System.Data.DataColumn("CardRangeA", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardRangeA);
                this.columnAbilitaTasto = new global::System.Data.DataColumn("AbilitaTasto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbilitaTasto);
                this.columnDisabilitaAutoapprendimento = new global::System.Data.DataColumn("DisabilitaAutoapprendimento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisabilitaAutoapprendimento);
                this.columnNumeroSerialeAutomatico = new global::System.Data.DataColumn("NumeroSerialeAutomatico", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroSerialeAutomatico);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTxRow NewdtTxRow() {
                return ((dtTxRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtTxRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtTxRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtTxRowChanged != null)) {
                    this.dtTxRowChanged(this, new dtTxRowChangeEvent(((dtTxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtTxRowChanging != null)) {
                    this.dtTxRowChanging(this, new dtTxRowChangeEvent(((dtTxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtTxRowDeleted != null)) {
                    this.dtTxRowDeleted(this, new dtTxRowChangeEvent(((dtTxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtTxRowDeleting != null)) {
                    this.dtTxRowDeleting(this, new dtTxRowChangeEvent(((dtTxRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtTxRow(dtTxRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtTxDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtUtentiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnCognome;
            
            private global::System.Data.DataColumn columnAzienda;
            
            private global::System.Data.DataColumn columnIndirizzo;
            
            private global::System.Data.DataColumn columnCap;
            
            private global::System.Data.DataColumn columnComune;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnStato;
            
            private global::System.Data.DataColumn columnTelefono_1;
            
            private global::System.Data.DataColumn columnTelefono_2;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnPiva;
            
            private global::System.Data.DataColumn columnCdf;
            
            private global::System.Data.DataColumn columnKey;
            
            private global::System.Data.DataColumn columnPassword;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtUtentiDataTable() {
                this.TableName = "dtUtenti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtUtentiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtUtentiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CognomeColumn {
                get {
                    return this.columnCognome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AziendaColumn {
                get {
                    return this.columnAzienda;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndirizzoColumn {
                get {
                    return this.columnIndirizzo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapColumn {
                get {
                    return this.columnCap;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComuneColumn {
                get {
                    return this.columnComune;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProvinciaColumn {
                get {
                    return this.columnProvincia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatoColumn {
                get {
                    return this.columnStato;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_1Column {
                get {
                    return this.columnTelefono_1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Telefono_2Column {
                get {
                    return this.columnTelefono_2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PivaColumn {
                get {
                    return this.columnPiva;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CdfColumn {
                get {
                    return this.columnCdf;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyColumn {
                get {
                    return this.columnKey;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtUtentiRow this[int index] {
                get {
                    return ((dtUtentiRow)(this.Rows[index]));
                }
            }
            
            public event dtUtentiRowChangeEventHandler dtUtentiRowChanging;
            
            public event dtUtentiRowChangeEventHandler dtUtentiRowChanged;
            
            public event dtUtentiRowChangeEventHandler dtUtentiRowDeleting;
            
            public event dtUtentiRowChangeEventHandler dtUtentiRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtUtentiRow(dtUtentiRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtUtentiRow AdddtUtentiRow(string Nome, string Cognome, string Azienda, string Indirizzo, string Cap, string Comune, string Provincia, string Stato, string Telefono_1, string Telefono_2, string Fax, string Email, System.DateTime Data, string Piva, string Cdf, string Key, uint Password) {
                dtUtentiRow rowdtUtentiRow = ((dtUtentiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Nome,
                        Cognome,
                        Azienda,
                        Indirizzo,
                        Cap,
                        Comune,
                        Provincia,
                        Stato,
                        Telefono_1,
                        Telefono_2,
                        Fax,
                        Email,
                        Data,
                        Piva,
                        Cdf,
                        Key,
                        Password};
                rowdtUtentiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtUtentiRow);
                return rowdtUtentiRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtUtentiDataTable cln = ((dtUtentiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtUtentiDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnNome = base.Columns["Nome"];
                this.columnCognome = base.Columns["Cognome"];
                this.columnAzienda = base.Columns["Azienda"];
                this.columnIndirizzo = base.Columns["Indirizzo"];
                this.columnCap = base.Columns["Cap"];
                this.columnComune = base.Columns["Comune"];
                this.columnProvincia = base.Columns["Provincia"];
                this.columnStato = base.Columns["Stato"];
                this.columnTelefono_1 = base.Columns["Telefono_1"];
                this.columnTelefono_2 = base.Columns["Telefono_2"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnData = base.Columns["Data"];
                this.columnPiva = base.Columns["Piva"];
                this.columnCdf = base.Columns["Cdf"];
                this.columnKey = base.Columns["Key"];
                this.columnPassword = base.Columns["Password"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnCognome = new global::System.Data.DataColumn("Cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCognome);
                this.columnAzienda = new global::System.Data.DataColumn("Azienda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAzienda);
                this.columnIndirizzo = new global::System.Data.DataColumn("Indirizzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzo);
                this.columnCap = new global::System.Data.DataColumn("Cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCap);
                this.columnComune = new global::System.Data.DataColumn("Comune", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComune);
                this.columnProvincia = new global::System.Data.DataColumn("Provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvincia);
                this.columnStato = new global::System.Data.DataColumn("Stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStato);
                this.columnTelefono_1 = new global::System.Data.DataColumn("Telefono_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_1);
                this.columnTelefono_2 = new global::System.Data.DataColumn("Telefono_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_2);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnPiva = new global::System.Data.DataColumn("Piva", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPiva);
                this.columnCdf = new global::System.Data.DataColumn("Cdf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCdf);
                this.columnKey = new global::System.Data.DataColumn("Key", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKey);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtUtentiRow NewdtUtentiRow() {
                return ((dtUtentiRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtUtentiRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtUtentiRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtUtentiRowChanged != null)) {
                    this.dtUtentiRowChanged(this, new dtUtentiRowChangeEvent(((dtUtentiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtUtentiRowChanging != null)) {
                    this.dtUtentiRowChanging(this, new dtUtentiRowChangeEvent(((dtUtentiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtUtentiRowDeleted != null)) {
                    this.dtUtentiRowDeleted(this, new dtUtentiRowChangeEvent(((dtUtentiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtUtentiRowDeleting != null)) {
                    this.dtUtentiRowDeleting(this, new dtUtentiRowChangeEvent(((dtUtentiRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtUtentiRow(dtUtentiRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtUtentiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtTipologiaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnDescrizione;
            
            private global::System.Data.DataColumn columnImpianto;
            
            private global::System.Data.DataColumn columnCode;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTipologiaDataTable() {
                this.TableName = "dtTipologia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtTipologiaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtTipologiaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescrizioneColumn {
                get {
                    return this.columnDescrizione;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImpiantoColumn {
                get {
                    return this.columnImpianto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTipologiaRow this[int index] {
                get {
                    return ((dtTipologiaRow)(this.Rows[index]));
                }
            }
            
            public event dtTipologiaRowChangeEventHandler dtTipologiaRowChanging;
            
            public event dtTipologiaRowChangeEventHandler dtTipologiaRowChanged;
            
            public event dtTipologiaRowChangeEventHandler dtTipologiaRowDeleting;
            
            public event dtTipologiaRowChangeEventHandler dtTipologiaRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtTipologiaRow(dtTipologiaRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTipologiaRow AdddtTipologiaRow(string Nome, string Descrizione, string Impianto, short Code) {
                dtTipologiaRow rowdtTipologiaRow = ((dtTipologiaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Nome,
                        Descrizione,
                        Impianto,
                        Code};
                rowdtTipologiaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtTipologiaRow);
                return rowdtTipologiaRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtTipologiaDataTable cln = ((dtTipologiaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtTipologiaDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnNome = base.Columns["Nome"];
                this.columnDescrizione = base.Columns["Descrizione"];
                this.columnImpianto = base.Columns["Impianto"];
                this.columnCode = base.Columns["Code"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnDescrizione = new global::System.Data.DataColumn("Descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnImpianto = new global::System.Data.DataColumn("Impianto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImpianto);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTipologiaRow NewdtTipologiaRow() {
                return ((dtTipologiaRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtTipologiaRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtTipologiaRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtTipologiaRowChanged != null)) {
                    this.dtTipologiaRowChanged(this, new dtTipologiaRowChangeEvent(((dtTipologiaRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtTipologiaRowChanging != null)) {
                    this.dtTipologiaRowChanging(this, new dtTipologiaRowChangeEvent(((dtTipologiaRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtTipologiaRowDeleted != null)) {
                    this.dtTipologiaRowDeleted(this, new dtTipologiaRowChangeEvent(((dtTipologiaRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtTipologiaRowDeleting != null)) {
                    this.dtTipologiaRowDeleting(this, new dtTipologiaRowChangeEvent(((dtTipologiaRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtTipologiaRow(dtTipologiaRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtTipologiaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtEERxXpDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnIdDispositivo;
            
            private global::System.Data.DataColumn columnEePosition;
            
            private global::System.Data.DataColumn columnFlagTasto1;
            
            private global::System.Data.DataColumn columnFlagTasto2;
            
            private global::System.Data.DataColumn columnFlagTasto3;
            
            private global::System.Data.DataColumn columnFlagTasto4;
            
            private global::System.Data.DataColumn columnLayer;
            
            private global::System.Data.DataColumn columndtDispositivo;
            
            private global::System.Data.DataColumn columnFlagTasto5;
            
            private global::System.Data.DataColumn columnFlagTasto6;
            
            private global::System.Data.DataColumn columnFlagTasto7;
            
            private global::System.Data.DataColumn columnFlagTasto8;
            
            private global::System.Data.DataColumn columnFlagTasto9;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtEERxXpDataTable() {
                this.TableName = "dtEERxXp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtEERxXpDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtEERxXpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdDispositivoColumn {
                get {
                    return this.columnIdDispositivo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EePositionColumn {
                get {
                    return this.columnEePosition;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto1Column {
                get {
                    return this.columnFlagTasto1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto2Column {
                get {
                    return this.columnFlagTasto2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto3Column {
                get {
                    return this.columnFlagTasto3;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto4Column {
                get {
                    return this.columnFlagTasto4;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LayerColumn {
                get {
                    return this.columnLayer;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtDispositivoColumn {
                get {
                    return this.columndtDispositivo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto5Column {
                get {
                    return this.columnFlagTasto5;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto6Column {
                get {
                    return this.columnFlagTasto6;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto7Column {
                get {
                    return this.columnFlagTasto7;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto8Column {
                get {
                    return this.columnFlagTasto8;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagTasto9Column {
                get {
                    return this.columnFlagTasto9;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtEERxXpRow this[int index] {
                get {
                    return ((dtEERxXpRow)(this.Rows[index]));
                }
            }
            
            public event dtEERxXpRowChangeEventHandler dtEERxXpRowChanging;
            
            public event dtEERxXpRowChangeEventHandler dtEERxXpRowChanged;
            
            public event dtEERxXpRowChangeEventHandler dtEERxXpRowDeleting;
            
            public event dtEERxXpRowChangeEventHandler dtEERxXpRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtEERxXpRow(dtEERxXpRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtEERxXpRow AdddtEERxXpRow(int IdDispositivo, ushort EePosition, byte FlagTasto1, byte FlagTasto2, byte FlagTasto3, byte FlagTasto4, byte Layer, string dtDispositivo, byte FlagTasto5, byte FlagTasto6, byte FlagTasto7, byte FlagTasto8, byte FlagTasto9) {
                dtEERxXpRow rowdtEERxXpRow = ((dtEERxXpRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        IdDispositivo,
                        EePosition,
                        FlagTasto1,
                        FlagTasto2,
                        FlagTasto3,
                        FlagTasto4,
                        Layer,
                        dtDispositivo,
                        FlagTasto5,
                        FlagTasto6,
                        FlagTasto7,
                        FlagTasto8,
                        FlagTasto9};
                rowdtEERxXpRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtEERxXpRow);
                return rowdtEERxXpRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtEERxXpDataTable cln = ((dtEERxXpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtEERxXpDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnIdDispositivo = base.Columns["IdDispositivo"];
                this.columnEePosition = base.Columns["EePosition"];
                this.columnFlagTasto1 = base.Columns["FlagTasto1"];
                this.columnFlagTasto2 = base.Columns["FlagTasto2"];
                this.columnFlagTasto3 = base.Columns["FlagTasto3"];
                this.columnFlagTasto4 = base.Columns["FlagTasto4"];
                this.columnLayer = base.Columns["Layer"];
                this.columndtDispositivo = base.Columns["dtDispositivo"];
                this.columnFlagTasto5 = base.Columns["FlagTasto5"];
                this.columnFlagTasto6 = base.Columns["FlagTasto6"];
                this.columnFlagTasto7 = base.Columns["FlagTasto7"];
                this.columnFlagTasto8 = base.Columns["FlagTasto8"];
                this.columnFlagTasto9 = base.Columns["FlagTasto9"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnIdDispositivo = new global::System.Data.DataColumn("IdDispositivo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdDispositivo);
                this.columnEePosition = new global::System.Data.DataColumn("EePosition", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEePosition);
                this.columnFlagTasto1 = new global::System.Data.DataColumn("FlagTasto1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto1);
                this.columnFlagTasto2 = new global::System.Data.DataColumn("FlagTasto2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto2);
                this.columnFlagTasto3 = new global::System.Data.DataColumn("FlagTasto3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto3);
                this.columnFlagTasto4 = new global::System.Data.DataColumn("FlagTasto4", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto4);
                this.columnLayer = new global::System.Data.DataColumn("Layer", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLayer);
                this.columndtDispositivo = new global::System.Data.DataColumn("dtDispositivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtDispositivo);
                this.columnFlagTasto5 = new global::System.Data.DataColumn("FlagTasto5", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto5);
                this.columnFlagTasto6 = new global::System.Data.DataColumn("FlagTasto6", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto6);
                this.columnFlagTasto7 = new global::System.Data.DataColumn("FlagTasto7", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto7);
                this.columnFlagTasto8 = new global::System.Data.DataColumn("FlagTasto8", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto8);
                this.columnFlagTasto9 = new global::System.Data.DataColumn("FlagTasto9", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlagTasto9);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtEERxXpRow NewdtEERxXpRow() {
                return ((dtEERxXpRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtEERxXpRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtEERxXpRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtEERxXpRowChanged != null)) {
                    this.dtEERxXpRowChanged(this, new dtEERxXpRowChangeEvent(((dtEERxXpRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtEERxXpRowChanging != null)) {
                    this.dtEERxXpRowChanging(this, new dtEERxXpRowChangeEvent(((dtEERxXpRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtEERxXpRowDeleted != null)) {
                    this.dtEERxXpRowDeleted(this, new dtEERxXpRowChangeEvent(((dtEERxXpRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtEERxXpRowDeleting != null)) {
                    this.dtEERxXpRowDeleting(this, new dtEERxXpRowChangeEvent(((dtEERxXpRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtEERxXpRow(dtEERxXpRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtEERxXpDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtTastieraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnArticolo;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnNumeroSeriale;
            
            private global::System.Data.DataColumn columnImpianto;
            
            private global::System.Data.DataColumn columnCode;
            
            private global::System.Data.DataColumn columnTipologia;
            
            private global::System.Data.DataColumn columnDatiCanali;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnDescrizione;
            
            private global::System.Data.DataColumn columnCounter;
            
            private global::System.Data.DataColumn columnEePosition;
            
            private global::System.Data.DataColumn columnRangeFrom;
            
            private global::System.Data.DataColumn columnRangeTo;
            
            private global::System.Data.DataColumn columnAbilitaTasto;
            
            private global::System.Data.DataColumn columnPowerSupply;
            
            private global::System.Data.DataColumn columnNumeroSerialeAutomatico;
            
            private global::System.Data.DataColumn columnRangePassword;
            
            private global::System.Data.DataColumn columnRangeEnableButton1;
            
            private global::System.Data.DataColumn columnRangeEnableButton2;
            
            private global::System.Data.DataColumn columnRangeEnableButton3;
            
            private global::System.Data.DataColumn columnRangeEnableButton4;
            
            private global::System.Data.DataColumn columnRangeEnableButton5;
            
            private global::System.Data.DataColumn columnRangeEnableButton6;
            
            private global::System.Data.DataColumn columnRangeEnableButton7;
            
            private global::System.Data.DataColumn columnRangeEnableButton8;
            
            private global::System.Data.DataColumn columnRangeEnableButton9;
            
            private global::System.Data.DataColumn columnProgrammed;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTastieraDataTable() {
                this.TableName = "dtTastiera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtTastieraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtTastieraDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticoloColumn {
                get {
                    return this.columnArticolo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeroSerialeColumn {
                get {
                    return this.columnNumeroSeriale;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImpiantoColumn {
                get {
                    return this.columnImpianto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TipologiaColumn {
                get {
                    return this.columnTipologia;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatiCanaliColumn {
                get {
                    return this.columnDatiCanali;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescrizioneColumn {
                get {
                    return this.columnDescrizione;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CounterColumn {
                get {
                    return this.columnCounter;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EePositionColumn {
                get {
                    return this.columnEePosition;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeFromColumn {
                get {
                    return this.columnRangeFrom;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeToColumn {
                get {
                    return this.columnRangeTo;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbilitaTastoColumn {
                get {
                    return this.columnAbilitaTasto;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PowerSupplyColumn {
                get {
                    return this.columnPowerSupply;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeroSerialeAutomaticoColumn {
                get {
                    return this.columnNumeroSerialeAutomatico;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangePasswordColumn {
                get {
                    return this.columnRangePassword;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton1Column {
                get {
                    return this.columnRangeEnableButton1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton2Column {
                get {
                    return this.columnRangeEnableButton2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton3Column {
                get {
                    return this.columnRangeEnableButton3;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton4Column {
                get {
                    return this.columnRangeEnableButton4;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton5Column {
                get {
                    return this.columnRangeEnableButton5;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton6Column {
                get {
                    return this.columnRangeEnableButton6;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton7Column {
                get {
                    return this.columnRangeEnableButton7;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton8Column {
                get {
                    return this.columnRangeEnableButton8;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeEnableButton9Column {
                get {
                    return this.columnRangeEnableButton9;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProgrammedColumn {
                get {
                    return this.columnProgrammed;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTastieraRow this[int index] {
                get {
                    return ((dtTastieraRow)(this.Rows[index]));
                }
            }
            
            public event dtTastieraRowChangeEventHandler dtTastieraRowChanging;
            
            public event dtTastieraRowChangeEventHandler dtTastieraRowChanged;
            
            public event dtTastieraRowChangeEventHandler dtTastieraRowDeleting;
            
            public event dtTastieraRowChangeEventHandler dtTastieraRowDeleted;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtTastieraRow(dtTastieraRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTastieraRow AdddtTastieraRow(string Articolo, string Nome, uint NumeroSeriale, string Impianto, string Code, string Tipologia, string DatiCanali, System.DateTime Data, string Descrizione, ushort Counter, ushort EePosition, ushort RangeFrom, ushort RangeTo, bool AbilitaTasto, bool PowerSupply, bool NumeroSerialeAutomatico, uint RangePassword, bool RangeEnableButton1, bool RangeEnableButton2, bool RangeEnableButton3, bool RangeEnableButton4, bool RangeEnableButton5, bool RangeEnableButton6, bool RangeEnableButton7, bool RangeEnableButton8, bool RangeEnableButton9, bool Programmed) {
                dtTastieraRow rowdtTastieraRow = ((dtTastieraRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Articolo,
                        Nome,
                        NumeroSeriale,
                        Impianto,
                        Code,
                        Tipologia,
                        DatiCanali,
                        Data,
                        Descrizione,
                        Counter,
                        EePosition,
                        RangeFrom,
                        RangeTo,
                        AbilitaTasto,
                        PowerSupply,
                        NumeroSerialeAutomatico,
                        RangePassword,
                        RangeEnableButton1,
                        RangeEnableButton2,
                        RangeEnableButton3,
                        RangeEnableButton4,
                        RangeEnableButton5,
                        RangeEnableButton6,
                        RangeEnableButton7,
                        RangeEnableButton8,
                        RangeEnableButton9,
                        Programmed};
                rowdtTastieraRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtTastieraRow);
                return rowdtTastieraRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtTastieraDataTable cln = ((dtTastieraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtTastieraDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnArticolo = base.Columns["Articolo"];
                this.columnNome = base.Columns["Nome"];
                this.columnNumeroSeriale = base.Columns["NumeroSeriale"];
                this.columnImpianto = base.Columns["Impianto"];
                this.columnCode = base.Columns["Code"];
                this.columnTipologia = base.Columns["Tipologia"];
                this.columnDatiCanali = base.Columns["DatiCanali"];
                this.columnData = base.Columns["Data"];
                this.columnDescrizione = base.Columns["Descrizione"];
                this.columnCounter = base.Columns["Counter"];
                this.columnEePosition = base.Columns["EePosition"];
                this.columnRangeFrom = base.Columns["RangeFrom"];
                this.columnRangeTo = base.Columns["RangeTo"];
                this.columnAbilitaTasto = base.Columns["AbilitaTasto"];
                this.columnPowerSupply = base.Columns["PowerSupply"];
                this.columnNumeroSerialeAutomatico = base.Columns["NumeroSerialeAutomatico"];
                this.columnRangePassword = base.Columns["RangePassword"];
                this.columnRangeEnableButton1 = base.Columns["RangeEnableButton1"];
                this.columnRangeEnableButton2 = base.Columns["RangeEnableButton2"];
                this.columnRangeEnableButton3 = base.Columns["RangeEnableButton3"];
                this.columnRangeEnableButton4 = base.Columns["RangeEnableButton4"];
                this.columnRangeEnableButton5 = base.Columns["RangeEnableButton5"];
                this.columnRangeEnableButton6 = base.Columns["RangeEnableButton6"];
                this.columnRangeEnableButton7 = base.Columns["RangeEnableButton7"];
                this.columnRangeEnableButton8 = base.Columns["RangeEnableButton8"];
                this.columnRangeEnableButton9 = base.Columns["RangeEnableButton9"];
                this.columnProgrammed = base.Columns["Programmed"];
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnArticolo = new global::System.Data.DataColumn("Articolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticolo);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnNumeroSeriale = new global::System.Data.DataColumn("NumeroSeriale", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroSeriale);
                this.columnImpianto = new global::System.Data.DataColumn("Impianto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImpianto);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                this.columnTipologia = new global::System.Data.DataColumn("Tipologia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipologia);
                this.columnDatiCanali = new global::System.Data.DataColumn("DatiCanali", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatiCanali);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnDescrizione = new global::System.Data.DataColumn("Descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnCounter = new global::System.Data.DataColumn("Counter", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCounter);
                this.columnEePosition = new global::System.Data.DataColumn("EePosition", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEePosition);
                this.columnRangeFrom = new global::System.Data.DataColumn("RangeFrom", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeFrom);
                this.columnRangeTo = new global::System.Data.DataColumn("RangeTo", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeTo);
                this.columnAbilitaTasto = new global::System.Data.DataColumn("AbilitaTasto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbilitaTasto);
                this.columnPowerSupply = new global::System.Data.DataColumn("PowerSupply", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerSupply);
                this.columnNumeroSerialeAutomatico = new global::System.Data.DataColumn("NumeroSerialeAutomatico", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroSerialeAutomatico);
                this.columnRangePassword = new global::System.Data.DataColumn("RangePassword", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangePassword);
                this.columnRangeEnableButton1 = new global::System.Data.DataColumn("RangeEnableButton1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton1);
                this.columnRangeEnableButton2 = new global::System.Data.DataColumn("RangeEnableButton2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton2);
                this.columnRangeEnableButton3 = new global::System.Data.DataColumn("RangeEnableButton3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton3);
                this.columnRangeEnableButton4 = new global::System.Data.DataColumn("RangeEnableButton4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton4);
                this.columnRangeEnableButton5 = new global::System.Data.DataColumn("RangeEnableButton5", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton5);
                this.columnRangeEnableButton6 = new global::System.Data.DataColumn("RangeEnableButton6", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton6);
                this.columnRangeEnableButton7 = new global::System.Data.DataColumn("RangeEnableButton7", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton7);
                this.columnRangeEnableButton8 = new global::System.Data.DataColumn("RangeEnableButton8", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton8);
                this.columnRangeEnableButton9 = new global::System.Data.DataColumn("RangeEnableButton9", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRangeEnableButton9);
                this.columnProgrammed = new global::System.Data.DataColumn("Programmed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgrammed);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = 1;
                this.columnId.Unique = true;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTastieraRow NewdtTastieraRow() {
                return ((dtTastieraRow)(this.NewRow()));
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtTastieraRow(builder);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtTastieraRow);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtTastieraRowChanged != null)) {
                    this.dtTastieraRowChanged(this, new dtTastieraRowChangeEvent(((dtTastieraRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtTastieraRowChanging != null)) {
                    this.dtTastieraRowChanging(this, new dtTastieraRowChangeEvent(((dtTastieraRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtTastieraRowDeleted != null)) {
                    this.dtTastieraRowDeleted(this, new dtTastieraRowChangeEvent(((dtTastieraRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtTastieraRowDeleting != null)) {
                    this.dtTastieraRowDeleting(this, new dtTastieraRowChangeEvent(((dtTastieraRow)(e.Row)), e.Action));
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtTastieraRow(dtTastieraRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsProgetto ds = new dsProgetto();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtTastieraDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtFlagUtentiTastieraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnIdCliente;
            
            private global::System.Data.DataColumn columnUserId;
            
            private global::System.Data.DataColumn columnFlag;
            
            private global::System.Data.DataColumn columnEnableButton1;
            
            private global::System.Data.DataColumn columnEnableButton2;
            
            private global::System.Data.DataColumn columnEnableButton3;
            
            private global::System.Data.DataColumn columnEnableButton4;
            
            private global::System.Data.DataColumn columnEnableButton5;
            
            private global::System.Data.DataColumn columnEnableButton6;
            
            private global::System.Data.DataColumn columnEnableButton7;
            
            private global::System.Data.DataColumn columnEnableButton8;
            
            private global::System.Data.DataColumn columnEnableButton9;
            
            private global::System.Data.DataColumn columnRangeClient;
            
            private global::System.Data.DataColumn columnRangePassword;
            
            private global::System.Data.DataColumn columnRangeNomeBreve;
            
            private dtFlagUtentiTastieraRowChangeEventHandler bh;
            
            private dtFlagUtentiTastieraRowChangeEventHandler bi;
            
            private dtFlagUtentiTastieraRowChangeEventHandler bj;
            
            private dtFlagUtentiTastieraRowChangeEventHandler bk;
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFlagUtentiTastieraDataTable() {
                this.TableName = "dtFlagUtentiTastiera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtFlagUtentiTastieraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtFlagUtentiTastieraDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdClienteColumn {
                get {
                    return this.columnIdCliente;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIdColumn {
                get {
                    return this.columnUserId;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlagColumn {
                get {
                    return this.columnFlag;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton1Column {
                get {
                    return this.columnEnableButton1;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton2Column {
                get {
                    return this.columnEnableButton2;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton3Column {
                get {
                    return this.columnEnableButton3;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton4Column {
                get {
                    return this.columnEnableButton4;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton5Column {
                get {
                    return this.columnEnableButton5;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton6Column {
                get {
                    return this.columnEnableButton6;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton7Column {
                get {
                    return this.columnEnableButton7;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton8Column {
                get {
                    return this.columnEnableButton8;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnableButton9Column {
                get {
                    return this.columnEnableButton9;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeClientColumn {
                get {
                    return this.columnRangeClient;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangePasswordColumn {
                get {
                    return this.columnRangePassword;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RangeNomeBreveColumn {
                get {
                    return this.columnRangeNomeBreve;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFlagUtentiTastieraRow this[int index] {
                get {
                    return ((dtFlagUtentiTastieraRow)(this.Rows[index]));
                }
            }
        
            public event dtFlagUtentiTastieraRowChangeEventHandler dtFlagUtentiTastieraRowChanging {
                add {
                    this.bh += value;
                }
                remove {
                    this.bh -= value;
                }
            }
        
            public event dtFlagUtentiTastieraRowChangeEventHandler dtFlagUtentiTastieraRowChanged {
                add {
                    this.bi += value;
                }
                remove {
                    this.bi -= value;
                }
            }
        
            public event dtFlagUtentiTastieraRowChangeEventHandler dtFlagUtentiTastieraRowDeleting {
                add {
                    this.bj += value;
                }
                remove {
                    this.bj -= value;
                }
            }
        
            public event dtFlagUtentiTastieraRowChangeEventHandler dtFlagUtentiTastieraRowDeleted {
                add {
                    this.bk += value;
                }
                remove {
                    this.bk -= value;
                }
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtFlagUtentiTastieraRow(dtFlagUtentiTastieraRow row) {
                this.Rows.Add(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFlagUtentiTastieraRow AdddtFlagUtentiTastieraRow(int IdCliente, int UserId, byte Flag, bool EnableButton1, bool EnableButton2, bool EnableButton3, bool EnableButton4, bool EnableButton5, bool EnableButton6, bool EnableButton7, bool EnableButton8, bool EnableButton9, bool RangeClient, uint RangePassword, string RangeNomeBreve) {
                dtFlagUtentiTastieraRow rowdtFlagUtentiTastieraRow = ((dtFlagUtentiTastieraRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        IdCliente,
                        UserId,
                        Flag,
                        EnableButton1,
                        EnableButton2,
                        EnableButton3,
                        EnableButton4,
                        EnableButton5,
                        EnableButton6,
                        EnableButton7,
                        EnableButton8,
                        EnableButton9,
                        RangeClient,
                        RangePassword,
                        RangeNomeBreve};
                rowdtFlagUtentiTastieraRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtFlagUtentiTastieraRow);
                return rowdtFlagUtentiTastieraRow;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtFlagUtentiTastieraDataTable cln = ((dtFlagUtentiTastieraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtFlagUtentiTastieraDataTable();
            }
        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnIdCliente = base.Columns["IdCliente"];
                this.columnUserId = base.Columns["UserId"];
                this.columnFlag = base.Columns["Flag"];
                this.columnEnableButton1 = base.Columns["EnableButton1"];
                this.columnEnableButton2 = base.Columns["EnableButton2"];
                this.columnEnableButton3 = base.Columns["EnableButton3"];
                this.columnEnableButton4 = base.Columns["EnableButton4"];
                this.columnEnableButton5 = base.Columns["EnableButton5"];
                this.columnEnableButton6 = base.Columns["EnableButton6"];
                this.columnEnableButton7 = base.Columns["EnableButton7"];
                this.columnEnableButton8 = base.Columns["EnableButton8"];
                this.columnEnableButton9 = base.Columns["EnableButton9"];
                this.columnRangeClient = base.Columns["RangeClient"];
                this.columnRangePassword = base.Columns["RangePassword"];
                this.columnRangeNomeBreve = base.Columns["RangeNomeBreve"];
            }
        }
    }
}

#pragma warning restore 1591
