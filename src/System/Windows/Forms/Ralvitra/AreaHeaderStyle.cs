using System.Windows.Forms;

namespace System.Windows.Forms.Ralvitra
{
    /// <summary>
    /// Permette di controllare lo stile dell'area di intestazione dell'auto form nascosto
    /// </summary>
    public enum AreaHeaderStyle
    {
        /// <summary>
        /// Intestazione Grande
        /// </summary>
        Large,
        /// <summary>
        /// Intestazione Piccola
        /// </summary>
        Small
    }
}
