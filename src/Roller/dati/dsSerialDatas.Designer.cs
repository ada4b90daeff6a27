#pragma warning disable 1591

namespace Roller.dati {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsSerialDatas")]
    public partial class dsSerialDatas : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsSerialDatas() {
            this.DataSetName = "dsSerialDatas";
        }
    }
}

#pragma warning restore 1591
