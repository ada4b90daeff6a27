namespace Roller.dati {
    /// <summary>
    ///Rappresenta un set di dati fortemente tipizzato.
    ///</summary>
    public partial class dsProgetto : global::System.Data.DataSet {
        /// <summary>
        ///Rappresenta la classe fortemente tipizzata di DataRow.
        ///</summary>
        public partial class dtImpiantiRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PersonaRiferimento {
                get {
                    try {
                        return ((string)(this[this.tabledtImpianti.PersonaRiferimentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'PersonaRiferimento\' nella tabella \'dtImpianti\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabledtImpianti.PersonaRiferimentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tabledtImpianti.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Descrizione\' nella tabella \'dtImpianti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpianti.DescrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Key {
                get {
                    try {
                        return ((string)(this[this.tabledtImpianti.KeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Key\' nella tabella \'dtImpianti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpianti.KeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefono_2 {
                get {
                    try {
                        return ((string)(this[this.tabledtImpianti.Telefono_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Telefono_2\' nella tabella \'dtImpianti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpianti.Telefono_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint ProgressivoImpianto {
                get {
                    try {
                        return ((uint)(this[this.tabledtImpianti.ProgressivoImpiantoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'ProgressivoImpianto\' nella tabella \'dtImpianti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtImpianti.ProgressivoImpiantoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtImpianti.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtImpianti.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabledtImpianti.NomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabledtImpianti.NomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClienteNull() {
                return this.IsNull(this.tabledtImpianti.ClienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClienteNull() {
                this[this.tabledtImpianti.ClienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndirizzoNull() {
                return this.IsNull(this.tabledtImpianti.IndirizzoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndirizzoNull() {
                this[this.tabledtImpianti.IndirizzoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapNull() {
                return this.IsNull(this.tabledtImpianti.CapColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapNull() {
                this[this.tabledtImpianti.CapColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComuneNull() {
                return this.IsNull(this.tabledtImpianti.ComuneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComuneNull() {
                this[this.tabledtImpianti.ComuneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaNull() {
                return this.IsNull(this.tabledtImpianti.ProvinciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaNull() {
                this[this.tabledtImpianti.ProvinciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatoNull() {
                return this.IsNull(this.tabledtImpianti.StatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatoNull() {
                this[this.tabledtImpianti.StatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefono_1Null() {
                return this.IsNull(this.tabledtImpianti.Telefono_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefono_1Null() {
                this[this.tabledtImpianti.Telefono_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tabledtImpianti.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tabledtImpianti.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabledtImpianti.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabledtImpianti.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLogNull() {
                return this.IsNull(this.tabledtImpianti.LogColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLogNull() {
                this[this.tabledtImpianti.LogColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperatoreNull() {
                return this.IsNull(this.tabledtImpianti.OperatoreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperatoreNull() {
                this[this.tabledtImpianti.OperatoreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteNull() {
                return this.IsNull(this.tabledtImpianti.NoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteNull() {
                this[this.tabledtImpianti.NoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonalizzatoNull() {
                return this.IsNull(this.tabledtImpianti.PersonalizzatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonalizzatoNull() {
                this[this.tabledtImpianti.PersonalizzatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tabledtImpianti.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tabledtImpianti.DataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonaRiferimentoNull() {
                return this.IsNull(this.tabledtImpianti.PersonaRiferimentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonaRiferimentoNull() {
                this[this.tabledtImpianti.PersonaRiferimentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tabledtImpianti.DescrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrizioneNull() {
                this[this.tabledtImpianti.DescrizioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeyNull() {
                return this.IsNull(this.tabledtImpianti.KeyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeyNull() {
                this[this.tabledtImpianti.KeyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefono_2Null() {
                return this.IsNull(this.tabledtImpianti.Telefono_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefono_2Null() {
                this[this.tabledtImpianti.Telefono_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProgressivoImpiantoNull() {
                return this.IsNull(this.tabledtImpianti.ProgressivoImpiantoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProgressivoImpiantoNull() {
                this[this.tabledtImpianti.ProgressivoImpiantoColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Rappresenta la classe fortemente tipizzata di DataRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtClientiRow : global::System.Data.DataRow {
            
            private dtClientiDataTable tabledtClienti;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtClientiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtClienti = ((dtClientiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtClienti.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtClienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtClienti.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    if ((this.IsNomeNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.NomeColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.NomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cognome {
                get {
                    if ((this.IsCognomeNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.CognomeColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.CognomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Azienda {
                get {
                    if ((this.IsAziendaNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.AziendaColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.AziendaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Indirizzo {
                get {
                    if ((this.IsIndirizzoNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.IndirizzoColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.IndirizzoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cap {
                get {
                    if ((this.IsCapNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.CapColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.CapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comune {
                get {
                    if ((this.IsComuneNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.ComuneColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.ComuneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Provincia {
                get {
                    if ((this.IsProvinciaNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.ProvinciaColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.ProvinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stato {
                get {
                    if ((this.IsStatoNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.StatoColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.StatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefono_1 {
                get {
                    if ((this.IsTelefono_1Null() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.Telefono_1Column]));
                    }
                }
                set {
                    this[this.tabledtClienti.Telefono_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefono_2 {
                get {
                    if ((this.IsTelefono_2Null() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.Telefono_2Column]));
                    }
                }
                set {
                    this[this.tabledtClienti.Telefono_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    if ((this.IsFaxNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.FaxColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    if ((this.IsEmailNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.EmailColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Data {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtClienti.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Data\' nella tabella \'dtClienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtClienti.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Piva {
                get {
                    if ((this.IsPivaNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.PivaColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.PivaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cdf {
                get {
                    if ((this.IsCdfNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.CdfColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.CdfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Password {
                get {
                    try {
                        return ((uint)(this[this.tabledtClienti.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Password\' nella tabella \'dtClienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtClienti.PasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NomeBreve {
                get {
                    if ((this.IsNomeBreveNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtClienti.NomeBreveColumn]));
                    }
                }
                set {
                    this[this.tabledtClienti.NomeBreveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtClienti.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtClienti.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabledtClienti.NomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabledtClienti.NomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCognomeNull() {
                return this.IsNull(this.tabledtClienti.CognomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCognomeNull() {
                this[this.tabledtClienti.CognomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAziendaNull() {
                return this.IsNull(this.tabledtClienti.AziendaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAziendaNull() {
                this[this.tabledtClienti.AziendaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndirizzoNull() {
                return this.IsNull(this.tabledtClienti.IndirizzoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndirizzoNull() {
                this[this.tabledtClienti.IndirizzoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapNull() {
                return this.IsNull(this.tabledtClienti.CapColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapNull() {
                this[this.tabledtClienti.CapColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComuneNull() {
                return this.IsNull(this.tabledtClienti.ComuneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComuneNull() {
                this[this.tabledtClienti.ComuneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaNull() {
                return this.IsNull(this.tabledtClienti.ProvinciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaNull() {
                this[this.tabledtClienti.ProvinciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatoNull() {
                return this.IsNull(this.tabledtClienti.StatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatoNull() {
                this[this.tabledtClienti.StatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefono_1Null() {
                return this.IsNull(this.tabledtClienti.Telefono_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefono_1Null() {
                this[this.tabledtClienti.Telefono_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefono_2Null() {
                return this.IsNull(this.tabledtClienti.Telefono_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefono_2Null() {
                this[this.tabledtClienti.Telefono_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tabledtClienti.FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tabledtClienti.FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabledtClienti.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabledtClienti.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tabledtClienti.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tabledtClienti.DataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPivaNull() {
                return this.IsNull(this.tabledtClienti.PivaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPivaNull() {
                this[this.tabledtClienti.PivaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCdfNull() {
                return this.IsNull(this.tabledtClienti.CdfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCdfNull() {
                this[this.tabledtClienti.CdfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswordNull() {
                return this.IsNull(this.tabledtClienti.PasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswordNull() {
                this[this.tabledtClienti.PasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeBreveNull() {
                return this.IsNull(this.tabledtClienti.NomeBreveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeBreveNull() {
                this[this.tabledtClienti.NomeBreveColumn] = global::System.Convert.DBNull;
            }
        }
        /// <summary>
        ///Rappresenta la classe fortemente tipizzata di DataRow.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtRxRow : global::System.Data.DataRow {
            
            private dtRxDataTable tabledtRx;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtRxRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtRx = ((dtRxDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtRx.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Articolo {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.ArticoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Articolo\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.ArticoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Nome\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.NomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint NumeroSeriale {
                get {
                    try {
                        return ((uint)(this[this.tabledtRx.NumeroSerialeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumeroSeriale\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.NumeroSerialeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Impianto {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.ImpiantoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Impianto\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.ImpiantoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Code\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Tipologia {
                get {
                    try {
                        return ((byte)(this[this.tabledtRx.TipologiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Tipologia\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.TipologiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DatiCanali {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.DatiCanaliColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'DatiCanali\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.DatiCanaliColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Data {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtRx.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Data\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Descrizione\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.DescrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Categoria {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.CategoriaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Categoria\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.CategoriaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumeroCanale {
                get {
                    try {
                        return ((string)(this[this.tabledtRx.NumeroCanaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumeroCanale\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.NumeroCanaleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ProgressivoTipologia {
                get {
                    try {
                        return ((ushort)(this[this.tabledtRx.ProgressivoTipologiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'ProgressivoTipologia\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.ProgressivoTipologiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint RemoteRangeDa {
                get {
                    try {
                        return ((uint)(this[this.tabledtRx.RemoteRangeDaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RemoteRangeDa\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.RemoteRangeDaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint RemoteRangeA {
                get {
                    try {
                        return ((uint)(this[this.tabledtRx.RemoteRangeAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RemoteRangeA\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.RemoteRangeAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AbilitaTasto {
                get {
                    try {
                        return ((bool)(this[this.tabledtRx.AbilitaTastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'AbilitaTasto\' nella tabella \'dtRx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtRx.AbilitaTastoColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
