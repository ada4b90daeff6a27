#pragma warning disable 1591

namespace Roller.dati {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsProgetto : global::System.Data.DataSet {
        
        public partial class dtTastieraRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Data {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledtTastiera.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Data\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tabledtTastiera.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Descrizione\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.DescrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort Counter {
                get {
                    try {
                        return ((ushort)(this[this.tabledtTastiera.CounterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Counter\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.CounterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort EePosition {
                get {
                    try {
                        return ((ushort)(this[this.tabledtTastiera.EePositionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EePosition\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.EePositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort RangeFrom {
                get {
                    try {
                        return ((ushort)(this[this.tabledtTastiera.RangeFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeFrom\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort RangeTo {
                get {
                    try {
                        return ((ushort)(this[this.tabledtTastiera.RangeToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeTo\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AbilitaTasto {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.AbilitaTastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'AbilitaTasto\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.AbilitaTastoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PowerSupply {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.PowerSupplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'PowerSupply\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.PowerSupplyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NumeroSerialeAutomatico {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.NumeroSerialeAutomaticoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'NumeroSerialeAutomatico\' nella tabella \'dtTastiera\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.NumeroSerialeAutomaticoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint RangePassword {
                get {
                    try {
                        return ((uint)(this[this.tabledtTastiera.RangePasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangePassword\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangePasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton1 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton1\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton2 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton2\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton3 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton3\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton4 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton4\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton5 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton5\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton6 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton6\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton7 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton7\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton8 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton8\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeEnableButton9 {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.RangeEnableButton9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'RangeEnableButton9\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.RangeEnableButton9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Programmed {
                get {
                    try {
                        return ((bool)(this[this.tabledtTastiera.ProgrammedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Programmed\' nella tabella \'dtTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtTastiera.ProgrammedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtTastiera.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtTastiera.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticoloNull() {
                return this.IsNull(this.tabledtTastiera.ArticoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticoloNull() {
                this[this.tabledtTastiera.ArticoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tabledtTastiera.NomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tabledtTastiera.NomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroSerialeNull() {
                return this.IsNull(this.tabledtTastiera.NumeroSerialeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroSerialeNull() {
                this[this.tabledtTastiera.NumeroSerialeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImpiantoNull() {
                return this.IsNull(this.tabledtTastiera.ImpiantoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImpiantoNull() {
                this[this.tabledtTastiera.ImpiantoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNull() {
                return this.IsNull(this.tabledtTastiera.CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNull() {
                this[this.tabledtTastiera.CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipologiaNull() {
                return this.IsNull(this.tabledtTastiera.TipologiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipologiaNull() {
                this[this.tabledtTastiera.TipologiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatiCanaliNull() {
                return this.IsNull(this.tabledtTastiera.DatiCanaliColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatiCanaliNull() {
                this[this.tabledtTastiera.DatiCanaliColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNull() {
                return this.IsNull(this.tabledtTastiera.DataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNull() {
                this[this.tabledtTastiera.DataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tabledtTastiera.DescrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrizioneNull() {
                this[this.tabledtTastiera.DescrizioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCounterNull() {
                return this.IsNull(this.tabledtTastiera.CounterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCounterNull() {
                this[this.tabledtTastiera.CounterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEePositionNull() {
                return this.IsNull(this.tabledtTastiera.EePositionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEePositionNull() {
                this[this.tabledtTastiera.EePositionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeFromNull() {
                return this.IsNull(this.tabledtTastiera.RangeFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeFromNull() {
                this[this.tabledtTastiera.RangeFromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeToNull() {
                return this.IsNull(this.tabledtTastiera.RangeToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeToNull() {
                this[this.tabledtTastiera.RangeToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbilitaTastoNull() {
                return this.IsNull(this.tabledtTastiera.AbilitaTastoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbilitaTastoNull() {
                this[this.tabledtTastiera.AbilitaTastoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPowerSupplyNull() {
                return this.IsNull(this.tabledtTastiera.PowerSupplyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPowerSupplyNull() {
                this[this.tabledtTastiera.PowerSupplyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroSerialeAutomaticoNull() {
                return this.IsNull(this.tabledtTastiera.NumeroSerialeAutomaticoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroSerialeAutomaticoNull() {
                this[this.tabledtTastiera.NumeroSerialeAutomaticoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangePasswordNull() {
                return this.IsNull(this.tabledtTastiera.RangePasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangePasswordNull() {
                this[this.tabledtTastiera.RangePasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton1Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton1Null() {
                this[this.tabledtTastiera.RangeEnableButton1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton2Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton2Null() {
                this[this.tabledtTastiera.RangeEnableButton2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton3Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton3Null() {
                this[this.tabledtTastiera.RangeEnableButton3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton4Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton4Null() {
                this[this.tabledtTastiera.RangeEnableButton4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton5Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton5Null() {
                this[this.tabledtTastiera.RangeEnableButton5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton6Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton6Null() {
                this[this.tabledtTastiera.RangeEnableButton6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton7Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton7Null() {
                this[this.tabledtTastiera.RangeEnableButton7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton8Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton8Null() {
                this[this.tabledtTastiera.RangeEnableButton8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeEnableButton9Null() {
                return this.IsNull(this.tabledtTastiera.RangeEnableButton9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeEnableButton9Null() {
                this[this.tabledtTastiera.RangeEnableButton9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProgrammedNull() {
                return this.IsNull(this.tabledtTastiera.ProgrammedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProgrammedNull() {
                this[this.tabledtTastiera.ProgrammedColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtFlagUtentiTastieraRow : global::System.Data.DataRow {
            
            private dtFlagUtentiTastieraDataTable tabledtFlagUtentiTastiera;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtFlagUtentiTastieraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtFlagUtentiTastiera = ((dtFlagUtentiTastieraDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tabledtFlagUtentiTastiera.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdCliente {
                get {
                    try {
                        return ((int)(this[this.tabledtFlagUtentiTastiera.IdClienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'IdCliente\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.IdClienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserId {
                get {
                    return ((int)(this[this.tabledtFlagUtentiTastiera.UserIdColumn]));
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.UserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Flag {
                get {
                    try {
                        return ((byte)(this[this.tabledtFlagUtentiTastiera.FlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Flag\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.FlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton1 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton1\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton2 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton2\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton3 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton3\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton4 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton4\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton5 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton5\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton6 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton6\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton7 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton7\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton8 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton8\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnableButton9 {
                get {
                    try {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.EnableButton9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'EnableButton9\' nella tabella \'dtFlagUtentiTastiera\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.EnableButton9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RangeClient {
                get {
                    if (this.IsRangeClientNull()) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.tabledtFlagUtentiTastiera.RangeClientColumn]));
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.RangeClientColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint RangePassword {
                get {
                    if (this.IsRangePasswordNull()) {
                        return ((uint)(0));
                    }
                    else {
                        return ((uint)(this[this.tabledtFlagUtentiTastiera.RangePasswordColumn]));
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.RangePasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RangeNomeBreve {
                get {
                    if (this.IsRangeNomeBreveNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tabledtFlagUtentiTastiera.RangeNomeBreveColumn]));
                    }
                }
                set {
                    this[this.tabledtFlagUtentiTastiera.RangeNomeBreveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tabledtFlagUtentiTastiera.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdClienteNull() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.IdClienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdClienteNull() {
                this[this.tabledtFlagUtentiTastiera.IdClienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagNull() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.FlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagNull() {
                this[this.tabledtFlagUtentiTastiera.FlagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton1Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton1Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton2Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton2Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton3Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton3Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton4Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton4Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton5Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton5Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton6Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton6Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton7Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton7Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton8Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton8Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnableButton9Null() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.EnableButton9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnableButton9Null() {
                this[this.tabledtFlagUtentiTastiera.EnableButton9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeClientNull() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.RangeClientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeClientNull() {
                this[this.tabledtFlagUtentiTastiera.RangeClientColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangePasswordNull() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.RangePasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangePasswordNull() {
                this[this.tabledtFlagUtentiTastiera.RangePasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeNomeBreveNull() {
                return this.IsNull(this.tabledtFlagUtentiTastiera.RangeNomeBreveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeNomeBreveNull() {
                this[this.tabledtFlagUtentiTastiera.RangeNomeBreveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtInstallatoreRowChangeEvent : global::System.EventArgs {
            
            private dtInstallatoreRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtInstallatoreRowChangeEvent(dtInstallatoreRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtInstallatoreRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtImpiantiRowChangeEvent : global::System.EventArgs {
            
            private dtImpiantiRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtImpiantiRowChangeEvent(dtImpiantiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtImpiantiRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtClientiRowChangeEvent : global::System.EventArgs {
            
            private dtClientiRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtClientiRowChangeEvent(dtClientiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtClientiRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtRxRowChangeEvent : global::System.EventArgs {
            
            private dtRxRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtRxRowChangeEvent(dtRxRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtRxRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtTxRowChangeEvent : global::System.EventArgs {
            
            private dtTxRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTxRowChangeEvent(dtTxRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTxRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtUtentiRowChangeEvent : global::System.EventArgs {
            
            private dtUtentiRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtUtentiRowChangeEvent(dtUtentiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtUtentiRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtTipologiaRowChangeEvent : global::System.EventArgs {
            
            private dtTipologiaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTipologiaRowChangeEvent(dtTipologiaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTipologiaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtEERxXpRowChangeEvent : global::System.EventArgs {
            
            private dtEERxXpRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtEERxXpRowChangeEvent(dtEERxXpRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtEERxXpRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtTastieraRowChangeEvent : global::System.EventArgs {
            
            private dtTastieraRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTastieraRowChangeEvent(dtTastieraRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtTastieraRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtFlagUtentiTastieraRowChangeEvent : global::System.EventArgs {
            
            private dtFlagUtentiTastieraRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFlagUtentiTastieraRowChangeEvent(dtFlagUtentiTastieraRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFlagUtentiTastieraRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
