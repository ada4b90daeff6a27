#pragma warning disable 1591

namespace Roller.dati {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsProgetto")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsProgetto : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtUtentiRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefono_1 {
                get {
                    if (this.IsTelefono_1Null()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.Telefono_1Column]));
                    }
                }
                set {
                    this[this.tabledtUtenti.Telefono_1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Telefono_2 {
                get {
                    if (this.IsTelefono_2Null()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.Telefono_2Column]));
                    }
                }
                set {
                    this[this.tabledtUtenti.Telefono_2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    if (this.IsFaxNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.FaxColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.FaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    if (this.IsEmailNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.EmailColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.EmailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Data {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtUtenti.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Data\' nella tabella \'dtUtenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtUtenti.DataColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Piva {
                get {
                    if (this.IsPivaNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.PivaColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.PivaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cdf {
                get {
                    if (this.IsCdfNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.CdfColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.CdfColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Key {
                get {
                    try {
                        return ((string)(this[this.tabledtUtenti.KeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Key\' nella tabella \'dtUtenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtUtenti.KeyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Password {
                get {
                    try {
                        return ((uint)(this[this.tabledtUtenti.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Password\' nella tabella \'dtUtenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtUtenti.PasswordColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtUtenti.IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtUtenti.IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabledtUtenti.NomeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabledtUtenti.NomeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCognomeNull() {
                return this.IsNull(this.tabledtUtenti.CognomeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCognomeNull() {
                this[this.tabledtUtenti.CognomeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAziendaNull() {
                return this.IsNull(this.tabledtUtenti.AziendaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAziendaNull() {
                this[this.tabledtUtenti.AziendaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndirizzoNull() {
                return this.IsNull(this.tabledtUtenti.IndirizzoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndirizzoNull() {
                this[this.tabledtUtenti.IndirizzoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapNull() {
                return this.IsNull(this.tabledtUtenti.CapColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapNull() {
                this[this.tabledtUtenti.CapColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComuneNull() {
                return this.IsNull(this.tabledtUtenti.ComuneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComuneNull() {
                this[this.tabledtUtenti.ComuneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaNull() {
                return this.IsNull(this.tabledtUtenti.ProvinciaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaNull() {
                this[this.tabledtUtenti.ProvinciaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatoNull() {
                return this.IsNull(this.tabledtUtenti.StatoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatoNull() {
                this[this.tabledtUtenti.StatoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefono_1Null() {
                return this.IsNull(this.tabledtUtenti.Telefono_1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefono_1Null() {
                this[this.tabledtUtenti.Telefono_1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefono_2Null() {
                return this.IsNull(this.tabledtUtenti.Telefono_2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefono_2Null() {
                this[this.tabledtUtenti.Telefono_2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tabledtUtenti.FaxColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tabledtUtenti.FaxColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabledtUtenti.EmailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabledtUtenti.EmailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tabledtUtenti.DataColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tabledtUtenti.DataColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPivaNull() {
                return this.IsNull(this.tabledtUtenti.PivaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPivaNull() {
                this[this.tabledtUtenti.PivaColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCdfNull() {
                return this.IsNull(this.tabledtUtenti.CdfColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCdfNull() {
                this[this.tabledtUtenti.CdfColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeyNull() {
                return this.IsNull(this.tabledtUtenti.KeyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeyNull() {
                this[this.tabledtUtenti.KeyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswordNull() {
                return this.IsNull(this.tabledtUtenti.PasswordColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswordNull() {
                this[this.tabledtUtenti.PasswordColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtTipologiaRow : global::System.Data.DataRow {

            private dtTipologiaDataTable tabledtTipologia;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtTipologiaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtTipologia = ((dtTipologiaDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtTipologia.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtTipologia\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTipologia.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tabledtTipologia.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Nome\' nella tabella \'dtTipologia\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTipologia.NomeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tabledtTipologia.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Descrizione\' nella tabella \'dtTipologia\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTipologia.DescrizioneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Impianto {
                get {
                    try {
                        return ((string)(this[this.tabledtTipologia.ImpiantoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Impianto\' nella tabella \'dtTipologia\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTipologia.ImpiantoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Code {
                get {
                    try {
                        return ((short)(this[this.tabledtTipologia.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Code\' nella tabella \'dtTipologia\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTipologia.CodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtTipologia.IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtTipologia.IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabledtTipologia.NomeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabledtTipologia.NomeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tabledtTipologia.DescrizioneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrizioneNull() {
                this[this.tabledtTipologia.DescrizioneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImpiantoNull() {
                return this.IsNull(this.tabledtTipologia.ImpiantoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImpiantoNull() {
                this[this.tabledtTipologia.ImpiantoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tabledtTipologia.CodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tabledtTipologia.CodeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtEERxXpRow : global::System.Data.DataRow {

            private dtEERxXpDataTable tabledtEERxXp;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtEERxXpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtEERxXp = ((dtEERxXpDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtEERxXp.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdDispositivo {
                get {
                    try {
                        return ((int)(this[this.tabledtEERxXp.IdDispositivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'IdDispositivo\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.IdDispositivoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort EePosition {
                get {
                    try {
                        return ((ushort)(this[this.tabledtEERxXp.EePositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EePosition\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.EePositionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto1 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto1\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto2 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto2\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto3 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto3\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto4 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto4\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Layer {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.LayerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Layer\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.LayerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dtDispositivo {
                get {
                    try {
                        return ((string)(this[this.tabledtEERxXp.dtDispositivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'dtDispositivo\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.dtDispositivoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto5 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto5\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto6 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto6\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto7 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto7\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto8 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto8\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte FlagTasto9 {
                get {
                    try {
                        return ((byte)(this[this.tabledtEERxXp.FlagTasto9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FlagTasto9\' nella tabella \'dtEERxXp\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtEERxXp.FlagTasto9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtEERxXp.IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtEERxXp.IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdDispositivoNull() {
                return this.IsNull(this.tabledtEERxXp.IdDispositivoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdDispositivoNull() {
                this[this.tabledtEERxXp.IdDispositivoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEePositionNull() {
                return this.IsNull(this.tabledtEERxXp.EePositionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEePositionNull() {
                this[this.tabledtEERxXp.EePositionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto1Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto1Null() {
                this[this.tabledtEERxXp.FlagTasto1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto2Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto2Null() {
                this[this.tabledtEERxXp.FlagTasto2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto3Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto3Null() {
                this[this.tabledtEERxXp.FlagTasto3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto4Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto4Null() {
                this[this.tabledtEERxXp.FlagTasto4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLayerNull() {
                return this.IsNull(this.tabledtEERxXp.LayerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLayerNull() {
                this[this.tabledtEERxXp.LayerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtDispositivoNull() {
                return this.IsNull(this.tabledtEERxXp.dtDispositivoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtDispositivoNull() {
                this[this.tabledtEERxXp.dtDispositivoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto5Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto5Null() {
                this[this.tabledtEERxXp.FlagTasto5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto6Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto6Null() {
                this[this.tabledtEERxXp.FlagTasto6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto7Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto7Null() {
                this[this.tabledtEERxXp.FlagTasto7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto8Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto8Null() {
                this[this.tabledtEERxXp.FlagTasto8Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagTasto9Null() {
                return this.IsNull(this.tabledtEERxXp.FlagTasto9Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagTasto9Null() {
                this[this.tabledtEERxXp.FlagTasto9Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtTastieraRow : global::System.Data.DataRow {
            
            private dtTastieraDataTable tabledtTastiera;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtTastieraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtTastiera = ((dtTastieraDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtTastiera.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Articolo {
                get {
                    try {
                        return ((string)(this[this.tabledtTastiera.ArticoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Articolo\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.ArticoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tabledtTastiera.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Nome\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.NomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint NumeroSeriale {
                get {
                    try {
                        return ((uint)(this[this.tabledtTastiera.NumeroSerialeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumeroSeriale\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.NumeroSerialeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Impianto {
                get {
                    try {
                        return ((string)(this[this.tabledtTastiera.ImpiantoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Impianto\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.ImpiantoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tabledtTastiera.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Code\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipologia {
                get {
                    try {
                        return ((string)(this[this.tabledtTastiera.TipologiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Tipologia\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.TipologiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DatiCanali {
                get {
                    try {
                        return ((string)(this[this.tabledtTastiera.DatiCanaliColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'DatiCanali\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.DatiCanaliColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
