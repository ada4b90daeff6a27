/*
 * Holds the main window of the program: fields that keep references to its split panels, menus,
 * toolbars, tree and list views, data grids, file dialogs, search controls and a timer, plus a
 * Dispose override that releases the window's component container. The fields are only declared
 * here, so their layout, event wiring and grid binding are set wherever the controls are created
 * and assigned. Several views and grids are public, which lets code outside the form reach them
 * directly. Three static fields hold row collections and a resource manager that every instance of
 * the form shares.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Ralvitra;

namespace Roller
{
    public partial class formMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// SplitContainer gives two panels divided by a draggable bar; this field and
        /// areaSplitContainer below only hold references, so how the two are nested and sized
        /// depends on where they are built.
        /// </summary>
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inserisciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostazioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guidaToolStripMenuItem;
        private System.Windows.Forms.SplitContainer areaSplitContainer;
        private System.Windows.Forms.Ralvitra.HeaderStrip headerStrip3;
        private System.Windows.Forms.Ralvitra.HeaderStrip headerStrip2;
        private System.Windows.Forms.Ralvitra.HeaderStrip headerStrip1;
        private System.Windows.Forms.ToolStrip principaleToolStrip;
        private System.Windows.Forms.ToolStripButton nuovoToolStripButton;
        private System.Windows.Forms.ToolStripButton apriToolStripButton;
        private System.Windows.Forms.ToolStripButton salvaToolStripButton;
        private System.Windows.Forms.ToolStripButton CercaStripButton;
        private System.Windows.Forms.ToolStripButton configuraStripButton;
        private System.Windows.Forms.ToolStripButton guidaToolStripButton;
        private System.Windows.Forms.ToolStripLabel titleElencoToolStripLabel;
        private System.Windows.Forms.ToolStripLabel titleAreaToolStripLabel;
        private System.Windows.Forms.ToolStripLabel titleLogToolStripLabel;
        private System.Windows.Forms.ToolStripButton salvaConStripButton;
        /// <summary>
        /// Public, so other classes can change the tree directly; WinForms controls belong to the
        /// thread that created them, so such changes must happen on the UI thread or be marshalled
        /// there with Invoke.
        /// </summary>
        public System.Windows.Forms.TreeView elencoTreeView;
        public System.Windows.Forms.Ralvitra.HeaderStrip headerStripTitle;
        private System.Windows.Forms.ToolStripLabel TitoloDinamicotoolStripLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel statusToolStripStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton newImpiantoToolStripButton;
        /// <summary>
        /// Keeping the dialogs as fields reuses the same objects across calls; ShowDialog returns
        /// DialogResult.OK only when the user confirms, and only then does FileName hold a chosen
        /// path worth acting on.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton userToolStripButton;
        /// <summary>
        /// In Details view a ListView shows one column per ColumnHeader in its Columns collection,
        /// and item text fills the first while SubItems fill the rest by position, so a header is
        /// matched to data by its index in that collection, not by its field name.
        /// </summary>
        public System.Windows.Forms.ListView messageListView;
        private System.Windows.Forms.ColumnHeader columnMsgId;
        private System.Windows.Forms.ColumnHeader columnMsgNome;
        private System.Windows.Forms.ToolStripButton tileTool;
        private System.Windows.Forms.ToolStripButton dettagliTool;
        private System.Windows.Forms.Panel areaPanel;
        /// <summary>
        /// Public like messageListView; the same position rule links columnHeader3, columnHeader4
        /// and columnHeader5 to sub-items once they are added to a Columns collection.
        /// </summary>
        public System.Windows.Forms.ListView areaListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ToolStripMenuItem impiantoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem nuovoTelecomandoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuovaCartaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuovoRicevitoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tipologiaRicevitoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem clienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operatoreToolStripMenuItem;
        /// <summary>
        /// The three public grids can be filled or bound from outside the form; a bound grid shows
        /// a field in a declared column only when that column's DataPropertyName names it.
        /// </summary>
        public System.Windows.Forms.DataGridView impiantiDataGridView;
        private System.Windows.Forms.ToolStripButton updateToolStripButton;
        private System.Windows.Forms.ToolStripButton colonneTool;
        public System.Windows.Forms.DataGridView deviceDataGridView;
        public System.Windows.Forms.DataGridView clientiDataGridView;
        private System.Windows.Forms.ToolStripMenuItem progettoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvaConNomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chiudiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem esciToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem generaliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guidaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton newKeyToolStripButton;
        private System.Windows.Forms.ToolStripButton newRemoteToolStripButton;
        private System.Windows.Forms.ToolStripButton newCardToolStripButton;
        /// <summary>
        /// A ContextMenuStrip opens on right click only for controls whose ContextMenuStrip
        /// property points to it, so the two menus here do nothing until assigned that way.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aggiungiNuovoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem associaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem aggiungiNuovoToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton tipologieToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem creasostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dupplicaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem proprietaToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnMsgDescrizione;
        private System.Windows.Forms.ColumnHeader columnMsgTabella;
        private System.Windows.Forms.ColumnHeader columnMsgImpianto;
        /// <summary>
        /// The text box columns below take their on-screen order from their position or
        /// DisplayIndex in a grid's Columns collection; gaps in the numbered names such as
        /// dataGridViewTextBoxColumn101 have no effect on order.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn articoloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn impiantoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipologiaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatiCanali;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obsoleto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProgrammatoSostitutivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroSeriale;
        /// <summary>
        /// When the combo box has no selection its SelectedIndex is -1 and SelectedItem is null, so
        /// any search that reads it has to handle that case before using the text box value.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox findToolStripTextBox;
        private System.Windows.Forms.ToolStripButton findToolStripButton;
        private System.Windows.Forms.ToolStripComboBox findToolStripComboBox;
        private System.Windows.Forms.ToolStripLabel findToolStripLabel;
        private System.Windows.Forms.ToolStripLabel findinToolStripLabel;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, and only while Enabled is
        /// true, at an Interval given in milliseconds; a slow Tick handler freezes the window for
        /// as long as it runs.
        /// </summary>
        private System.Windows.Forms.Timer bkpTimer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn101;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIndirizzo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnComando;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnProvincia;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStato;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTelefono1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTelefono2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOperatore;
        /// <summary>
        /// A check box cell's Value is a bool once set, but a new or unbound row can hold null or
        /// DBNull, so code reading this column must not cast blindly.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnPersonalizzato;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRiferimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnData;
        /// <summary>
        /// Static, so one collection is shared by every formMain and lives for the whole process;
        /// it stays null until assigned, and a DataRowCollection is the row list of its DataTable,
        /// so rows added or removed there show up here.
        /// </summary>
        public static System.Data.DataRowCollection _categorie;
        /// <summary>
        /// Same sharing and null rule as _categorie, kept in a separate field so the two row sets
        /// do not mix.
        /// </summary>
        public static System.Data.DataRowCollection _dispositivi;
        /// <summary>
        /// Static and null until assigned; once set, GetString returns null rather than throwing
        /// when a resource name is not found, so callers should allow for a missing string.
        /// </summary>
        public static System.Resources.ResourceManager rm;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose is called in code and false when run from a
            // finalizer, and managed objects are touched only in the first case; components stays
            // null when no designer component needed a container.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component added to it, which is how
                // non-control components get released with the form.
                components.Dispose();
            }
            // Runs in both cases and last, so the Form base class frees its window handle and
            // child controls after the components are already released.
            base.Dispose(disposing);
        }
    }
}
