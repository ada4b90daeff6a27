  #pragma warning disable 1591
  
  namespace Roller.dati {
      
      
      public partial class dsProgetto : global::System.Data.DataSet {
          public partial class dtFlagUtentiTastieraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              private void InitClass() {
                  this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnId);
                  this.columnIdCliente = new global::System.Data.DataColumn("IdCliente", typeof(int), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnIdCliente);
                  this.columnUserId = new global::System.Data.DataColumn("UserId", typeof(int), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnUserId);
                  this.columnFlag = new global::System.Data.DataColumn("Flag", typeof(byte), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnFlag);
                  this.columnEnableButton1 = new global::System.Data.DataColumn("EnableButton1", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton1);
                  this.columnEnableButton2 = new global::System.Data.DataColumn("EnableButton2", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton2);
                  this.columnEnableButton3 = new global::System.Data.DataColumn("EnableButton3", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton3);
                  this.columnEnableButton4 = new global::System.Data.DataColumn("EnableButton4", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton4);
                  this.columnEnableButton5 = new global::System.Data.DataColumn("EnableButton5", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton5);
                  this.columnEnableButton6 = new global::System.Data.DataColumn("EnableButton6", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton6);
                  this.columnEnableButton7 = new global::System.Data.DataColumn("EnableButton7", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton7);
                  this.columnEnableButton8 = new global::System.Data.DataColumn("EnableButton8", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton8);
                  this.columnEnableButton9 = new global::System.Data.DataColumn("EnableButton9", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnEnableButton9);
                  this.columnRangeClient = new global::System.Data.DataColumn("RangeClient", typeof(bool), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnRangeClient);
                  this.columnRangePassword = new global::System.Data.DataColumn("RangePassword", typeof(uint), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnRangePassword);
                  this.columnRangeNomeBreve = new global::System.Data.DataColumn("RangeNomeBreve", typeof(string), null, global::System.Data.MappingType.Element);
                  base.Columns.Add(this.columnRangeNomeBreve);
                  this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                  this.columnId}, false));
                  this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                  this.columnUserId}, false));
                  this.columnId.AutoIncrement = true;
                  this.columnId.AutoIncrementSeed = 1;
                  this.columnId.Unique = true;
                  this.columnUserId.AllowDBNull = false;
                  this.columnUserId.Unique = true;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public dtFlagUtentiTastieraRow NewdtFlagUtentiTastieraRow() {
                  return ((dtFlagUtentiTastieraRow)(this.NewRow()));
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                  return new dtFlagUtentiTastieraRow(builder);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              protected override global::System.Type GetRowType() {
                  return typeof(dtFlagUtentiTastieraRow);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                  base.OnRowChanged(e);
                  if ((this.bi != null)) {
                      this.bi(this, new dtFlagUtentiTastieraRowChangeEvent(((dtFlagUtentiTastieraRow)(e.Row)), e.Action));
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                  base.OnRowChanging(e);
                  if ((this.bh != null)) {
                      this.bh(this, new dtFlagUtentiTastieraRowChangeEvent(((dtFlagUtentiTastieraRow)(e.Row)), e.Action));
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                  base.OnRowDeleted(e);
                  if ((this.bk != null)) {
                      this.bk(this, new dtFlagUtentiTastieraRowChangeEvent(((dtFlagUtentiTastieraRow)(e.Row)), e.Action));
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                  base.OnRowDeleting(e);
                  if ((this.bj != null)) {
                      this.bj(this, new dtFlagUtentiTastieraRowChangeEvent(((dtFlagUtentiTastieraRow)(e.Row)), e.Action));
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void RemovedtFlagUtentiTastieraRow(dtFlagUtentiTastieraRow row) {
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
                  attribute2.FixedValue = "dtFlagUtentiTastieraDataTable";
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
          ///Represents strongly named DataRow class.
          ///</summary>
          [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
          public class dtInstallatoreRow : global::System.Data.DataRow {
              
              private dtInstallatoreDataTable tabledtInstallatore;
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              internal dtInstallatoreRow(global::System.Data.DataRowBuilder rb) : 
                      base(rb) {
                  this.tabledtInstallatore = ((dtInstallatoreDataTable)(this.Table));
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public int Id {
                  get {
                      try {
                          return ((int)(this[this.tabledtInstallatore.IdColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.IdColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Azienda {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.AziendaColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Azienda\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.AziendaColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Piva {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.PivaColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Piva\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.PivaColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Indirizzo {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.IndirizzoColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Indirizzo\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.IndirizzoColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Cap {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.CapColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Cap\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.CapColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Comune {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.ComuneColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Comune\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.ComuneColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Provincia {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.ProvinciaColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Provincia\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.ProvinciaColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Key {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.KeyColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Key\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.KeyColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public System.DateTime Data {
                  get {
                      try {
                          return ((global::System.DateTime)(this[this.tabledtInstallatore.DataColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Data\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.DataColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Cdf {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.CdfColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Cdf\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.CdfColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Stato {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.StatoColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Stato\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.StatoColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Telefono_1 {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.Telefono_1Column]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Telefono_1\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.Telefono_1Column] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Telefono_2 {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.Telefono_2Column]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Telefono_2\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.Telefono_2Column] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Fax {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.FaxColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Fax\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.FaxColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Email {
                  get {
                      try {
                          return ((string)(this[this.tabledtInstallatore.EmailColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Email\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.EmailColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public uint ConsolleCode {
                  get {
                      try {
                          return ((uint)(this[this.tabledtInstallatore.ConsolleCodeColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'ConsolleCode\' nella tabella \'dtInstallatore\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtInstallatore.ConsolleCodeColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsIdNull() {
                  return this.IsNull(this.tabledtInstallatore.IdColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetIdNull() {
                  this[this.tabledtInstallatore.IdColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsAziendaNull() {
                  return this.IsNull(this.tabledtInstallatore.AziendaColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetAziendaNull() {
                  this[this.tabledtInstallatore.AziendaColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsPivaNull() {
                  return this.IsNull(this.tabledtInstallatore.PivaColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetPivaNull() {
                  this[this.tabledtInstallatore.PivaColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsIndirizzoNull() {
                  return this.IsNull(this.tabledtInstallatore.IndirizzoColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetIndirizzoNull() {
                  this[this.tabledtInstallatore.IndirizzoColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsCapNull() {
                  return this.IsNull(this.tabledtInstallatore.CapColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetCapNull() {
                  this[this.tabledtInstallatore.CapColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsComuneNull() {
                  return this.IsNull(this.tabledtInstallatore.ComuneColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetComuneNull() {
                  this[this.tabledtInstallatore.ComuneColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsProvinciaNull() {
                  return this.IsNull(this.tabledtInstallatore.ProvinciaColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetProvinciaNull() {
                  this[this.tabledtInstallatore.ProvinciaColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsKeyNull() {
                  return this.IsNull(this.tabledtInstallatore.KeyColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetKeyNull() {
                  this[this.tabledtInstallatore.KeyColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsDataNull() {
                  return this.IsNull(this.tabledtInstallatore.DataColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetDataNull() {
                  this[this.tabledtInstallatore.DataColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsCdfNull() {
                  return this.IsNull(this.tabledtInstallatore.CdfColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetCdfNull() {
                  this[this.tabledtInstallatore.CdfColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsStatoNull() {
                  return this.IsNull(this.tabledtInstallatore.StatoColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetStatoNull() {
                  this[this.tabledtInstallatore.StatoColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsTelefono_1Null() {
                  return this.IsNull(this.tabledtInstallatore.Telefono_1Column);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetTelefono_1Null() {
                  this[this.tabledtInstallatore.Telefono_1Column] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsTelefono_2Null() {
                  return this.IsNull(this.tabledtInstallatore.Telefono_2Column);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetTelefono_2Null() {
                  this[this.tabledtInstallatore.Telefono_2Column] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsFaxNull() {
                  return this.IsNull(this.tabledtInstallatore.FaxColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetFaxNull() {
                  this[this.tabledtInstallatore.FaxColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsEmailNull() {
                  return this.IsNull(this.tabledtInstallatore.EmailColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetEmailNull() {
                  this[this.tabledtInstallatore.EmailColumn] = global::System.Convert.DBNull;
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool IsConsolleCodeNull() {
                  return this.IsNull(this.tabledtInstallatore.ConsolleCodeColumn);
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public void SetConsolleCodeNull() {
                  this[this.tabledtInstallatore.ConsolleCodeColumn] = global::System.Convert.DBNull;
              }
          }
          
          /// <summary>
          ///Represents strongly named DataRow class.
          ///</summary>
          [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
          public partial class dtImpiantiRow : global::System.Data.DataRow {
              
              private dtImpiantiDataTable tabledtImpianti;
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              internal dtImpiantiRow(global::System.Data.DataRowBuilder rb) : 
                      base(rb) {
                  this.tabledtImpianti = ((dtImpiantiDataTable)(this.Table));
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public int Id {
                  get {
                      try {
                          return ((int)(this[this.tabledtImpianti.IdColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Id\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.IdColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Nome {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.NomeColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Nome\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.NomeColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Cliente {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.ClienteColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Cliente\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.ClienteColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Indirizzo {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.IndirizzoColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Indirizzo\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.IndirizzoColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Cap {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.CapColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Cap\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.CapColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Comune {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.ComuneColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Comune\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.ComuneColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Provincia {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.ProvinciaColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Provincia\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.ProvinciaColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Stato {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.StatoColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Stato\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.StatoColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Telefono_1 {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.Telefono_1Column]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Telefono_1\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.Telefono_1Column] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Fax {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.FaxColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Fax\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.FaxColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Email {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.EmailColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Email\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.EmailColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Log {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.LogColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Log\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.LogColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Operatore {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.OperatoreColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Operatore\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.OperatoreColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public string Note {
                  get {
                      try {
                          return ((string)(this[this.tabledtImpianti.NoteColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Note\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.NoteColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public bool Personalizzato {
                  get {
                      try {
                          return ((bool)(this[this.tabledtImpianti.PersonalizzatoColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Personalizzato\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.PersonalizzatoColumn] = value;
                  }
              }
              
              [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
              public System.DateTime Data {
                  get {
                      try {
                          return ((global::System.DateTime)(this[this.tabledtImpianti.DataColumn]));
                      }
                      catch (global::System.InvalidCastException e) {
                          throw new global::System.Data.StrongTypingException("Il valore della colonna \'Data\' nella tabella \'dtImpianti\' è DBNull.", e);
                      }
                  }
                  set {
                      this[this.tabledtImpianti.DataColumn] = value;
                  }
              }
          }
      }
  }
  
  #pragma warning restore 1591
