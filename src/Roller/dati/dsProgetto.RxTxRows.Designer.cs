#pragma warning disable 1591
#region Designer generated code
namespace Roller.dati {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsProgetto : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtRxRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisabilitaAutoapprendimento {
                get {
                    try {
                        return ((bool)(this[this.tabledtRx.DisabilitaAutoapprendimentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'DisabilitaAutoapprendimento\' nella tabella \'dtRx\' è DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabledtRx.DisabilitaAutoapprendimentoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtRx.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtRx.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticoloNull() {
                return this.IsNull(this.tabledtRx.ArticoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticoloNull() {
                this[this.tabledtRx.ArticoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabledtRx.NomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabledtRx.NomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroSerialeNull() {
                return this.IsNull(this.tabledtRx.NumeroSerialeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroSerialeNull() {
                this[this.tabledtRx.NumeroSerialeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImpiantoNull() {
                return this.IsNull(this.tabledtRx.ImpiantoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImpiantoNull() {
                this[this.tabledtRx.ImpiantoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tabledtRx.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tabledtRx.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipologiaNull() {
                return this.IsNull(this.tabledtRx.TipologiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipologiaNull() {
                this[this.tabledtRx.TipologiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatiCanaliNull() {
                return this.IsNull(this.tabledtRx.DatiCanaliColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatiCanaliNull() {
                this[this.tabledtRx.DatiCanaliColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tabledtRx.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tabledtRx.DataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tabledtRx.DescrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrizioneNull() {
                this[this.tabledtRx.DescrizioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoriaNull() {
                return this.IsNull(this.tabledtRx.CategoriaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoriaNull() {
                this[this.tabledtRx.CategoriaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroCanaleNull() {
                return this.IsNull(this.tabledtRx.NumeroCanaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroCanaleNull() {
                this[this.tabledtRx.NumeroCanaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProgressivoTipologiaNull() {
                return this.IsNull(this.tabledtRx.ProgressivoTipologiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProgressivoTipologiaNull() {
                this[this.tabledtRx.ProgressivoTipologiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoteRangeDaNull() {
                return this.IsNull(this.tabledtRx.RemoteRangeDaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoteRangeDaNull() {
                this[this.tabledtRx.RemoteRangeDaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemoteRangeANull() {
                return this.IsNull(this.tabledtRx.RemoteRangeAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemoteRangeANull() {
                this[this.tabledtRx.RemoteRangeAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbilitaTastoNull() {
                return this.IsNull(this.tabledtRx.AbilitaTastoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbilitaTastoNull() {
                this[this.tabledtRx.AbilitaTastoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisabilitaAutoapprendimentoNull() {
                return this.IsNull(this.tabledtRx.DisabilitaAutoapprendimentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisabilitaAutoapprendimentoNull() {
                this[this.tabledtRx.DisabilitaAutoapprendimentoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtTxRow : global::System.Data.DataRow {
            
            private dtTxDataTable tabledtTx;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtTxRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtTx = ((dtTxDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtTx.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Articolo {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.ArticoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Articolo\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.ArticoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Nome\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.NomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint NumeroSerialeLayer1 {
                get {
                    try {
                        return ((uint)(this[this.tabledtTx.NumeroSerialeLayer1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumeroSerialeLayer1\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.NumeroSerialeLayer1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Impianto {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.ImpiantoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Impianto\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.ImpiantoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cliente {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.ClienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Cliente\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.ClienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Code\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipologia {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.TipologiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Tipologia\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.TipologiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DatiCanali {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.DatiCanaliColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'DatiCanali\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.DatiCanaliColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Data {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtTx.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Data\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tabledtTx.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Descrizione\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.DescrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte CodiceSostitutivo {
                get {
                    try {
                        return ((byte)(this[this.tabledtTx.CodiceSostitutivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'CodiceSostitutivo\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.CodiceSostitutivoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ProgrammatoSostitutivo {
                get {
                    try {
                        return ((bool)(this[this.tabledtTx.ProgrammatoSostitutivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'ProgrammatoSostitutivo\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.ProgrammatoSostitutivoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Obsoleto {
                get {
                    try {
                        return ((bool)(this[this.tabledtTx.ObsoletoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Obsoleto\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.ObsoletoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AbilitaLayer2 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTx.AbilitaLayer2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'AbilitaLayer2\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.AbilitaLayer2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort CounterLayer1 {
                get {
                    try {
                        return ((ushort)(this[this.tabledtTx.CounterLayer1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'CounterLayer1\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.CounterLayer1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint NumeroSerialeLayer2 {
                get {
                    try {
                        return ((uint)(this[this.tabledtTx.NumeroSerialeLayer2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumeroSerialeLayer2\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.NumeroSerialeLayer2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort CounterLayer2 {
                get {
                    try {
                        return ((ushort)(this[this.tabledtTx.CounterLayer2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'CounterLayer2\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.CounterLayer2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort EePosition {
                get {
                    try {
                        return ((ushort)(this[this.tabledtTx.EePositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EePosition\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.EePositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint CardRangeDa {
                get {
                    try {
                        return ((uint)(this[this.tabledtTx.CardRangeDaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'CardRangeDa\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.CardRangeDaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint CardRangeA {
                get {
                    try {
                        return ((uint)(this[this.tabledtTx.CardRangeAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'CardRangeA\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.CardRangeAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AbilitaTasto {
                get {
                    try {
                        return ((bool)(this[this.tabledtTx.AbilitaTastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'AbilitaTasto\' nella tabella \'dtTx\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTx.AbilitaTastoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DisabilitaAutoapprendimento {
                get {
                    try {
                        return ((bool)(this[this.tabledtTx.DisabilitaAutoapprendimentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'DisabilitaAutoapprendimento\' nella tabella \'dtTx\' è DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabledtTx.DisabilitaAutoapprendimentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NumeroSerialeAutomatico {
                get {
                    try {
                        return ((bool)(this[this.tabledtTx.NumeroSerialeAutomaticoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumeroSerialeAutomatico\' nella tabella \'dtTx\' è DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabledtTx.NumeroSerialeAutomaticoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtTx.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtTx.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticoloNull() {
                return this.IsNull(this.tabledtTx.ArticoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticoloNull() {
                this[this.tabledtTx.ArticoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabledtTx.NomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabledtTx.NomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroSerialeLayer1Null() {
                return this.IsNull(this.tabledtTx.NumeroSerialeLayer1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroSerialeLayer1Null() {
                this[this.tabledtTx.NumeroSerialeLayer1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImpiantoNull() {
                return this.IsNull(this.tabledtTx.ImpiantoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImpiantoNull() {
                this[this.tabledtTx.ImpiantoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClienteNull() {
                return this.IsNull(this.tabledtTx.ClienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClienteNull() {
                this[this.tabledtTx.ClienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tabledtTx.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tabledtTx.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipologiaNull() {
                return this.IsNull(this.tabledtTx.TipologiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipologiaNull() {
                this[this.tabledtTx.TipologiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatiCanaliNull() {
                return this.IsNull(this.tabledtTx.DatiCanaliColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatiCanaliNull() {
                this[this.tabledtTx.DatiCanaliColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tabledtTx.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tabledtTx.DataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tabledtTx.DescrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrizioneNull() {
                this[this.tabledtTx.DescrizioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodiceSostitutivoNull() {
                return this.IsNull(this.tabledtTx.CodiceSostitutivoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodiceSostitutivoNull() {
                this[this.tabledtTx.CodiceSostitutivoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProgrammatoSostitutivoNull() {
                return this.IsNull(this.tabledtTx.ProgrammatoSostitutivoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProgrammatoSostitutivoNull() {
                this[this.tabledtTx.ProgrammatoSostitutivoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObsoletoNull() {
                return this.IsNull(this.tabledtTx.ObsoletoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObsoletoNull() {
                this[this.tabledtTx.ObsoletoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbilitaLayer2Null() {
                return this.IsNull(this.tabledtTx.AbilitaLayer2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbilitaLayer2Null() {
                this[this.tabledtTx.AbilitaLayer2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCounterLayer1Null() {
                return this.IsNull(this.tabledtTx.CounterLayer1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCounterLayer1Null() {
                this[this.tabledtTx.CounterLayer1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroSerialeLayer2Null() {
                return this.IsNull(this.tabledtTx.NumeroSerialeLayer2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroSerialeLayer2Null() {
                this[this.tabledtTx.NumeroSerialeLayer2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCounterLayer2Null() {
                return this.IsNull(this.tabledtTx.CounterLayer2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCounterLayer2Null() {
                this[this.tabledtTx.CounterLayer2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEePositionNull() {
                return this.IsNull(this.tabledtTx.EePositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEePositionNull() {
                this[this.tabledtTx.EePositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardRangeDaNull() {
                return this.IsNull(this.tabledtTx.CardRangeDaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardRangeDaNull() {
                this[this.tabledtTx.CardRangeDaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardRangeANull() {
                return this.IsNull(this.tabledtTx.CardRangeAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardRangeANull() {
                this[this.tabledtTx.CardRangeAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbilitaTastoNull() {
                return this.IsNull(this.tabledtTx.AbilitaTastoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbilitaTastoNull() {
                this[this.tabledtTx.AbilitaTastoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisabilitaAutoapprendimentoNull() {
                return this.IsNull(this.tabledtTx.DisabilitaAutoapprendimentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisabilitaAutoapprendimentoNull() {
                this[this.tabledtTx.DisabilitaAutoapprendimentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroSerialeAutomaticoNull() {
                return this.IsNull(this.tabledtTx.NumeroSerialeAutomaticoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroSerialeAutomaticoNull() {
                this[this.tabledtTx.NumeroSerialeAutomaticoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtUtentiRow : global::System.Data.DataRow {
            
            private dtUtentiDataTable tabledtUtenti;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtUtentiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtUtenti = ((dtUtentiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtUtenti.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtUtenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtUtenti.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    if ((this.IsNomeNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.NomeColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.NomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cognome {
                get {
                    if ((this.IsCognomeNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.CognomeColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.CognomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Azienda {
                get {
                    if ((this.IsAziendaNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.AziendaColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.AziendaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Indirizzo {
                get {
                    if ((this.IsIndirizzoNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.IndirizzoColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.IndirizzoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cap {
                get {
                    if ((this.IsCapNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.CapColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.CapColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comune {
                get {
                    if ((this.IsComuneNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.ComuneColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.ComuneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Provincia {
                get {
                    if ((this.IsProvinciaNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.ProvinciaColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.ProvinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stato {
                get {
                    if ((this.IsStatoNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabledtUtenti.StatoColumn]));
                    }
                }
                set {
                    this[this.tabledtUtenti.StatoColumn] = value;
                }
            }
        }
    }
}

#endregion
#pragma warning restore 1591
