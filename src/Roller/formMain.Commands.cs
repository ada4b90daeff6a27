/*
 * Handles the main window's user commands: double-clicks in the area list, toolbar buttons, menu
 * items and context menus of the project browser. Most handlers wrap their work in a try block and
 * pass any exception to ralvitraGenerale.SegnalazioneErrore instead of letting it reach the
 * message loop. The handlers share state through form fields: the project dataset ds, the
 * reference dataset dsDatas, the resource manager rm, the flags progettoAperto and
 * progettoDaSalvare, the file name _nomeProgetto and the installation id _idImpianto. Tree node
 * tags hold strings such as "impianti" or "impianto:<id>", and several handlers parse them to
 * decide what to add, guard or select. The association handler rebuilds a transmitter's channel
 * map string and marks the project as changed.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.IO;
using System.Resources;
using System.Diagnostics;
using System.Windows.Forms;

using FTD2XX_NET;

using Roller.Properties;
using Roller.dati;
using Roller.ralvitra_class;
using Roller.ralvitra_forms;

#endregion

namespace Roller
{
    public partial class formMain : Form
    {
        /// <summary>
        /// The Name of the focused item selects the command. Two switch statements test that same
        /// Name in turn. The first handles navigation, settings, help and a new installation. The
        /// second opens the search and reset dialogs that need a category list. No Name appears in
        /// both, so at most one action runs. Afterwards, if an installation node is selected in the
        /// tree, the handler selects its child node whose key equals the item's Name, so the list
        /// drills into that node.
        /// </summary>
        private void areaListView_DoubleClick(object sender, EventArgs e)
        {
			try
			{
				// Acts only when exactly one item is selected; with a multiple selection it does
				// nothing.
				if (areaListView.SelectedItems.Count == 1)
                {
                	if (areaListView.FocusedItem != null)
					{
						switch (areaListView.FocusedItem.Name)
						{
							case "azienda":
								// This passes true, while the New toolbar button passes false
								// after closing any open project.
								NuovoModificaProgetto(true);
								break;
							case "impianti":
								// Navigation is done by selecting the top-level tree node whose
								// key matches the section.
								elencoTreeView.SelectedNode = elencoTreeView.Nodes["impianti"];
								break;
							case "clienti":
								elencoTreeView.SelectedNode = elencoTreeView.Nodes["clienti"];
								break;
							case "operatori":
								elencoTreeView.SelectedNode = elencoTreeView.Nodes["operatori"];
								break;
							case "impostazioni":
								formImpostazioni fi = new formImpostazioni();
                                fi.ShowDialog(this);
                                // The settings dialog is handled as in configuraStripButton_Click.
                                // On OK the backup timer is stopped, and it is restarted only if
                                // backups are enabled.
                                if (fi.DialogResult == DialogResult.OK)
                                {
	                                bkpTimer.Enabled = false;
	                                //Memorizza e abilita il backup
									if (Settings.Default.EnableBkp == true)
					                {
										// BkpMin is converted from minutes to milliseconds. For
										// example, 15 minutes gives 15 * 60 * 1000 = 900000.
										bkpTimer.Interval = Convert.ToInt32(Settings.Default.BkpMin) * 60 * 1000;
										bkpTimer.Enabled = true;
					                }	
                                }
								break;
	                        case "guida":
	                            // The help PDF sits in the help folder next to the executable. It
	                            // is opened only if it exists, so a missing file is ignored
	                            // without any message. Process.Start hands the path to the shell,
	                            // which opens the default viewer.
	                            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\help\\ManagerMivaDex.pdf"))
	                            {
                                   Process.Start(System.Windows.Forms.Application.StartupPath + "\\help\\ManagerMivaDex.pdf");
	                            }
								break;
							case "nuovoimpianto":
								NuovoModificaImpianto(false, "0");
								break;
							default:
								break;
						}
						// This second dispatch reads the focused item again. Its cases need the
						// category list built from dsDatas.dtCategory.
						switch (areaListView.FocusedItem.Name)
						{
							case "resetta":
								formResetta fr = new formResetta();
								fr.Text = areaListView.FocusedItem.Text + "...";
								fr.categoriaComboBox.DataSource = null; 
								fr.articoloComboBox.DataSource = null;
                                // The shared lists _categorieIdName and _dispositiviIdNameCat are
                                // cleared and refilled each time a dialog opens. Their contents
                                // therefore match the category table at that moment.
                                _categorieIdName.Clear(); 
                                _dispositiviIdNameCat.Clear();
								for (int i = 0; i < dsDatas.dtCategory.Rows.Count; i++)
		                        {
									// Categories named "0018" and "0019" are left out of the reset
									// dialog. The serial-number search below keeps every category.
									if(((String)dsDatas.dtCategory.Rows[i]["Name"] != "0018") && ((String)dsDatas.dtCategory.Rows[i]["Name"] != "0019"))
									{
                                		// Each entry is built from the category Name and from the
                                		// resource string that uses that Name as its key. The
                                		// combo box then shows the Name property and uses Id as
                                		// its value.
                                		_categorieIdName.Add(new ralvitra_class.Categoria((String)dsDatas.dtCategory.Rows[i]["Name"],rm.GetString((String)dsDatas.dtCategory.Rows[i]["Name"])));
									}
		                        }							
		                        fr.categoriaComboBox.DataSource = _categorieIdName;
		                        fr.categoriaComboBox.DisplayMember = "Name";
		                        fr.categoriaComboBox.ValueMember = "Id";
		                        // Setting index 0 needs at least one category after filtering. On
		                        // an empty list the assignment throws, and the catch block reports
		                        // the error.
		                        fr.categoriaComboBox.SelectedIndex = 0;
		                        fr.ShowDialog(this);
								break;
							case "leggiseriale":
								formCercaNumeroSeriale cn = new formCercaNumeroSeriale();
								cn.Text = areaListView.FocusedItem.Text + "...";
								cn.categoriaComboBox.DataSource = null; 
								cn.articoloComboBox.DataSource = null;
                                _categorieIdName.Clear(); 
                                _dispositiviIdNameCat.Clear();
								// Here every category row is added, with no exclusions.
								for (int i = 0; i < dsDatas.dtCategory.Rows.Count; i++)
		                        {
                                	_categorieIdName.Add(new ralvitra_class.Categoria((String)dsDatas.dtCategory.Rows[i]["Name"],rm.GetString((String)dsDatas.dtCategory.Rows[i]["Name"])));
		                        }							
		                        cn.categoriaComboBox.DataSource = _categorieIdName;
								cn.categoriaComboBox.DisplayMember = "Name";
		                        cn.categoriaComboBox.ValueMember = "Id";
		                        cn.categoriaComboBox.SelectedIndex = 0;
		                        cn.ShowDialog(this);
								break;
							case "ricercadatirx":
							// Both list items open the same search form. They differ only in which
							// category is preselected.
							case "ricercadatixp":
								formCercaDatiRxXp rx = new formCercaDatiRxXp();
								rx.Text = areaListView.FocusedItem.Text + "...";
								rx.categoriaComboBox.DataSource = null; 
								rx.articoloComboBox.DataSource = null;
                                _categorieIdName.Clear(); 
                                _dispositiviIdNameCat.Clear();
								for (int i = 0; i < dsDatas.dtCategory.Rows.Count; i++)
		                        {
									if(((String)dsDatas.dtCategory.Rows[i]["Name"] != "0018") && ((String)dsDatas.dtCategory.Rows[i]["Name"] != "0019"))
									{
                                		_categorieIdName.Add(new ralvitra_class.Categoria((String)dsDatas.dtCategory.Rows[i]["Name"],rm.GetString((String)dsDatas.dtCategory.Rows[i]["Name"])));
									}
		                        }							
                                rx.categoriaComboBox.DataSource = _categorieIdName;
                                rx.categoriaComboBox.DisplayMember = "Name";
                                rx.categoriaComboBox.ValueMember = "Id";
								// ricercadatixp preselects the second category when there are at
								// least two. Otherwise, and always for ricercadatirx, the first
								// category is preselected.
								if(areaListView.FocusedItem.Name == "ricercadatixp" && rx.categoriaComboBox.Items.Count > 1)
								{
									rx.categoriaComboBox.SelectedIndex = 1;
								}
								else
								{
		                        	rx.categoriaComboBox.SelectedIndex = 0;
								}
                                rx.ShowDialog(this);
								break;
							default:
								break;
						}		
						// This runs after both switches. The child key comes from the selected
						// list item's Name. If no child has that key, the indexer returns null and
						// the tree selection is cleared.
						if(elencoTreeView.SelectedNode != null && elencoTreeView.SelectedNode.Tag != null)
						{
							if(elencoTreeView.SelectedNode.Tag.ToString().StartsWith("impianto"))
							{
								elencoTreeView.SelectedNode = elencoTreeView.SelectedNode.Nodes[areaListView.SelectedItems[0].Name];
							}
						}		
					}
                }

			}
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
		}
        
		void areaListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        
		/// <summary>
		/// Guards the expansion of installation nodes whose tag has the form "impianto:&lt;id&gt;".
		/// If the matching row in ds.dtImpianti has a non-empty key, a password prompt is shown,
		/// and the expansion is cancelled unless the prompt returns OK. Only expansions reported
		/// with the Expand action are checked.
		/// </summary>
		void elencoTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag != null)
            {
            	string coppiaTipologiaId = e.Node.Tag.ToString();
            	if(coppiaTipologiaId.StartsWith("impianto"))
            	{
            		if(e.Action == TreeViewAction.Expand)
            		{
                        // The id is the text after the first colon. For example, the tag
                        // "impianto:12" gives 12.
                        int _id = Convert.ToInt32(coppiaTipologiaId.Split(':')[1]);
            			// The id is placed as a quoted string in the DataTable filter expression.
            			// If no row matches, the node expands without any prompt.
            			DataRow[] rImpianto = ds.dtImpianti.Select("id = '" + _id + "'");
            			if(rImpianto.Length > 0)
            			{
	            			if(rImpianto[0]["key"].ToString() != "")
	            			{
								formModificaPassword fmp = new formModificaPassword();
								fmp.Text = rm.GetString("0077");
								// The stored key is passed to the dialog's _password field and the
								// entry box starts empty. Hiding the repeat-password label and box
								// turns the change-password form into a single-entry prompt.
								fmp._password = rImpianto[0]["key"].ToString();
								fmp.passwordTextBox.Text = "";
								fmp.ripetiPasswordTextBox.Visible = false;
								fmp.ripetiPasswordLabel.Visible = false;
								fmp.ShowDialog(this);
								// Any result other than OK, including closing the window, cancels
								// the expansion, so the node stays collapsed.
								if(fmp.DialogResult != DialogResult.OK)
								{
									e.Cancel = true;
								}
	            			}
            			}
            		}
            	}
            }
        }
        
        /// <summary>
        /// Opens the same PDF as the "guida" list item, and only if the file exists.
        /// </summary>
        private void guidaToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\help\\ManagerMivaDex.pdf"))
                {
                    Process.Start(System.Windows.Forms.Application.StartupPath + "\\help\\ManagerMivaDex.pdf");
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        private void configuraStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                formImpostazioni fi = new formImpostazioni();
                fi.ShowDialog(this);
                if (fi.DialogResult == DialogResult.OK)
                {
	                // The timer is stopped first, so a new interval takes effect from now. If
	                // backups have been disabled, the timer stays off.
	                bkpTimer.Enabled = false;
	                //Memorizza e abilita il backup
					if (Settings.Default.EnableBkp == true)
	                {
						bkpTimer.Interval = Convert.ToInt32(Settings.Default.BkpMin) * 60 * 1000;
						bkpTimer.Enabled = true;
	                }
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }
        
        /// <summary>
        /// If a project is open, it must be closed first. Any result other than true from
        /// ChiudiProgettoAttuale stops the new project from being created.
        /// </summary>
        private void nuovoToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (progettoAperto)
                {
                    if (ChiudiProgettoAttuale() == true)
                    {
                        NuovoModificaProgetto(false);
                    }
                }
                else
                {
                    NuovoModificaProgetto(false);
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        /// <summary>
        /// Uses the same close-first rule as the New button before the open dialog is shown.
        /// </summary>
        private void apriToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (progettoAperto)
                {
                    if (ChiudiProgettoAttuale() == true)
                    {
                    	ApriProgettoDialog();
                    }
                }
                else
                {
                    ApriProgettoDialog();
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        private void salvaToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (progettoAperto)
                {
                	// AcceptChanges runs before writing, so every row is in the Unchanged state
                	// when saved. After the write the dirty flag is cleared. Without an open
                	// project nothing happens.
                	ds.AcceptChanges();
					ralvitraGenerale.SaveDataSetToDisk(_nomeProgetto, ds,"startpro");
                	progettoDaSalvare = false;
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        /// <summary>
        /// Runs only when a project file name is set. The dialog starts from the current name with
        /// its extension removed, so "plant.xyz" becomes "plant". It opens in the projects folder
        /// next to the executable when that folder exists. On OK the dataset is saved under the new
        /// name, which becomes _nomeProgetto before ApriProgettoDirect is called.
        /// </summary>
        private void salvaConStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_nomeProgetto != "")
                {
                    //Funzione su File...Salva Progetto come
                    saveFileDialog1.FileName = Path.ChangeExtension(_nomeProgetto, null);
                    if (Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\projects"))
                    {
		                saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath + "\\projects";
                    }
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ds.AcceptChanges();
                        _nomeProgetto = saveFileDialog1.FileName;
	                    ralvitraGenerale.SaveDataSetToDisk(_nomeProgetto, ds, "startpro");
						ApriProgettoDirect();
                    }                    
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        private void dettagliTool_Click(object sender, EventArgs e)
        {
        	// The Details view drops the panel padding. The LargeIcon view below uses 10 pixels of
        	// padding instead.
        	areaListView.View = View.Details;
        	areaPanel.Padding = new Padding(0);
        }

        private void tileTool_Click(object sender, EventArgs e)
        {
        	areaListView.View = View.LargeIcon;
        	areaPanel.Padding = new Padding(10);
        }
        
        /// <summary>
        /// Shared by toolbar buttons and menu items. The Tag of whichever control was clicked names
        /// the kind of object to add, and the new object is added to the installation in
        /// _idImpianto. The sender is identified by its type name. Any other sender type leaves the
        /// tag empty, and a null Tag throws and is reported.
        /// </summary>
        private void inserisci_Click(object sender, EventArgs e)
        {
            try
            {
            	string tag="";
            	if(sender.GetType().Name == "ToolStripButton")
            	{
		        	ToolStripButton btn = (ToolStripButton)sender;
		        	tag = btn.Tag.ToString();
            	}
            	if(sender.GetType().Name == "ToolStripMenuItem")
            	{
		        	ToolStripMenuItem tmItem = (ToolStripMenuItem)sender;
		        	tag = tmItem.Tag.ToString();
            	}
		       	AggiungiNuovo(tag, _idImpianto);
	        }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }
        
        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
        	this.Close();
        }
        
        private void chiudiToolStripMenuItem_Click(object sender, EventArgs e)
        {
        	// The result of the close attempt is not used here.
        	ChiudiProgettoAttuale();
        }
        
        private void modificaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        	// Calls the same rule update that runs when contextMenuStrip1 opens.
        	AggiornaRegoleMenuModifica();
        }
        
        private void elimina_Click(object sender, EventArgs e)
        {
        	EliminaOggettoSelezionato();
        }

        /// <summary>
        /// Runs before menu shortcuts are matched. Returning false means the key is not handled
        /// here, so Delete goes on to the cell being edited in any of the three grids. In every
        /// other case base processing may match the key to a shortcut.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Canc in una cella in modifica cancella il testo della cella, non il record
            if (keyData == Keys.Delete && (impiantiDataGridView.IsCurrentCellInEditMode || clientiDataGridView.IsCurrentCellInEditMode || deviceDataGridView.IsCurrentCellInEditMode))
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        	AggiornaRegoleMenuModifica();
        }
        
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The Add New entry starts disabled, so a missing selection or tag leaves it off.
                // It is enabled for the three section nodes and for category, device and type
                // nodes, which are recognised by their tag prefix.
                aggiungiNuovoToolStripMenuItem2.Enabled = false;
	        	if(elencoTreeView.SelectedNode != null && elencoTreeView.SelectedNode.Tag != null)
	        	{
	        		string tag = elencoTreeView.SelectedNode.Tag.ToString();
					if(tag == "impianti" || tag == "clienti" || tag == "operatori" || tag.StartsWith("categoria") || tag.StartsWith("dispositivo") || tag.StartsWith("tipologia"))
	                {
	            		aggiungiNuovoToolStripMenuItem2.Enabled = true;
	                }
	        	}
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }

        private void nuovo_Click(object sender, EventArgs e)
        {
	        try
			{
				// Does nothing while this form owns any open form.
				if(OwnedForms.Length == 0)
				{	        	
		        	if(elencoTreeView.SelectedNode != null && elencoTreeView.SelectedNode.Tag != null)
		        	{
		        		string tag = elencoTreeView.SelectedNode.Tag.ToString();
						switch (tag)
						{
						    // Section nodes map to a fixed kind of object and are called with an
						    // empty installation id. The method returns at once, so the path
						    // building below is skipped.
						    case "impianti":
						    	AggiungiNuovo("impianto","");
								return;
							case "clienti":
						    	AggiungiNuovo("cliente","");
								return;
							case "operatori":
						    	AggiungiNuovo("operatore","");
								return;
							default:
								break;
						}
						// Device nodes get their ancestors' tags appended, separated by ';'. Under
						// a category, the result is "device tag;category tag". Under a type, it is
						// "device tag;type tag;grandparent tag". The parent and grandparent must
						// exist and have tags.
						if(tag.StartsWith("dispositivo"))
						{
							if(elencoTreeView.SelectedNode.Parent.Tag.ToString().StartsWith("categoria"))
							{
								tag = tag + ";" + elencoTreeView.SelectedNode.Parent.Tag.ToString();
							}
							if(elencoTreeView.SelectedNode.Parent.Tag.ToString().StartsWith("tipologia"))
							{
								tag = tag + ";" + elencoTreeView.SelectedNode.Parent.Tag.ToString() + ";" + elencoTreeView.SelectedNode.Parent.Parent.Tag.ToString();
							}
						}
						// This test uses the tag as updated above, which for a device still starts
						// with its own prefix. So at most one of the two blocks applies to a node.
						if(tag.StartsWith("tipologia"))
						{
							if(elencoTreeView.SelectedNode.Parent.Tag.ToString().StartsWith("categoria"))
							{
								tag = tag + ";" + elencoTreeView.SelectedNode.Parent.Tag.ToString();
							}
						}
			        	AggiungiNuovo(tag, _idImpianto);
		        	}
				}
        	}
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }
        
        /// <summary>
        /// Acts on the device kind stored in deviceDataGridView.Tag. For a transmitter it asks for
        /// a receiver and compares channel counts. It then rewrites the transmitter's DatiCanali
        /// map and records the link through UpdateDtEE. For card, receiver and transponder rows it
        /// only sets static filters on formAssociaDispositivoTasto and opens that form. Nothing
        /// happens while this form owns another open form.
        /// </summary>
        private void associaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
				if(OwnedForms.Length == 0)
				{	        	
		        	if(deviceDataGridView.Tag != null)
		        	{
			    		string _tipoDispositivo = deviceDataGridView.Tag.ToString();
						switch (_tipoDispositivo)
						{
						    case "tx":
						        if(deviceDataGridView.SelectedRows.Count == 1)
						        {
					              	// The id column of the selected row identifies the transmitter
					              	// in ds.dtTx. Its Articolo code is then looked up by Name in
					              	// dsDatas.dtDevice.
					              	int _idTx = (int)deviceDataGridView.SelectedRows[0].Cells["idDataGridViewTextBoxColumn"].Value;
					              	DataRow[] drEEArticoloTx = ds.dtTx.Select("Id = '" + _idTx + "'");
                                    String _articoloTx = drEEArticoloTx[0]["Articolo"].ToString();
                                    DataRow[] rDevice = dsDatas.dtDevice.Select("Name = '" + _articoloTx + "'");
                                    if (rDevice.Length == 1)
                                    {
                                        // The model's frequency is set on a static field before
                                        // the dialog is created. If the model is not found exactly
                                        // once, the field keeps whatever value it already held.
                                        formAssociaDispositivo._frequence = (Byte)rDevice[0]["Frequence"];
                                    }
					              	formAssociaDispositivo formAssociaDisp = new formAssociaDispositivo();
							        if(formAssociaDisp.ShowDialog(this) == DialogResult.OK)
							        {
							        	int _idRx = formAssociaDisp._idRicevitore;
							        	//Codice Articolo Tx/Rx
							        	DataRow[] drEEArticoloRx = ds.dtRx.Select("Id = '" + _idRx + "'");
	                                    if (drEEArticoloTx.Length == 1)
	                                    {
		                                    if (drEEArticoloRx.Length == 1)
		                                    {
			                                    DataRow[] rDeviceRx = dsDatas.dtDevice.Select("Name = '" + (String)drEEArticoloRx[0]["Articolo"] + "'");
			                                    DataRow[] rDeviceTx = dsDatas.dtDevice.Select("Name = '" + (String)drEEArticoloTx[0]["Articolo"] + "'");
			                                    if (rDeviceRx.Length == 1)
			                                    {
				                                    if (rDeviceTx.Length == 1)
				                                    {
				                                    	bool _OkAssocia = false;
				                                    	// The counts come from the device models: output
				                                    	// channels of the receiver and input channels of the
				                                    	// transmitter. Equal counts are accepted at once. A
				                                    	// mismatch in either direction shows its own
				                                    	// warning, and answering No leaves the data
				                                    	// unchanged.
				                                    	int _numOutRx = Convert.ToInt16(rDeviceRx[0]["NumOutChannel"]);
				                                    	int _numInTx = Convert.ToInt16(rDeviceTx[0]["NumInChannel"]);
				                                    	if(_numInTx == _numOutRx)
				                                    	{
					                                    	_OkAssocia = true;
				                                    	}
				                                    	if(_numInTx > _numOutRx)
				                                    	{
					                           				DialogResult diagres = MessageBox.Show(this, rm.GetString("0141"), Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
															if (diagres == DialogResult.Yes)
															{
					                                    		_OkAssocia = true;
															}
				                                    	}
				                                    	if(_numInTx < _numOutRx)
				                                    	{
					                           				DialogResult diagres = MessageBox.Show(this, rm.GetString("0142"), Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
															if (diagres == DialogResult.Yes)
															{
					                                    		_OkAssocia = true;
															}
				                                    	}
				                                    	if(_OkAssocia)
				                                    	{
					                                        // One Canale is created per transmitter input.
					                                        // DatiCanali holds layers separated by '$'. Each
					                                        // layer is a ';' list of entries
					                                        // "out:<channel>|id:<device>". Only the first two
					                                        // layers are read, and only the first _numInTx
					                                        // entries of each.
					                                        Canale[] ic = new Canale[_numInTx];
					                                        if ((String)drEEArticoloTx[0]["DatiCanali"] != "")
					                                        {
					                                           	String dati = drEEArticoloTx[0]["DatiCanali"].ToString();
					                                            String[] datiLayers = dati.Split('$');
					                                            for (int i = 0; i < datiLayers.Length; i++)
					                                            {
					                                                if (i < 2) // solo i primi due layer
					                                                {
					                                                    String[] t = datiLayers[i].Split(';');
					                                                    for (int y = 0; y < t.Length; y++)
					                                                    {
					                                                        if (y < _numInTx)
					                                                        {
					                                                            String[] g = t[y].Split('|');
					                                                            // In an entry such as "out:3|id:7", the channel is
					                                                            // "3" and the device is "7". Each is the text after
					                                                            // the colon in its half of the entry.
					                                                            String canale = g[0].Split(':')[1];
					                                                            String dispositivo = g[1].Split(':')[1];
					                                                            if (i == 0) // primo layer
					                                                            {
					                                                                ic[y].IdLayer1 = dispositivo;
					                                                                ic[y].OutLayer1 = canale;
					                                                            }
					                                                            if (i == 1) // secondo layer
					                                                            {
					                                                                ic[y].IdLayer2 = dispositivo;
					                                                                ic[y].OutLayer2 = canale;
					                                                            }
					                                                        }
					                                                    }
					                                                }
					                                            }
					                                        }
					                                        else
					                                        {
					                                            // With an empty map, every input starts as "no" on
					                                            // both layers. The wiring loop below treats "no" as
					                                            // free.
					                                            for (int i = 0; i < _numInTx; i++)
					                                            {
					                                                ic[i].IdLayer1 = "no";
					                                                ic[i].OutLayer1 = "no";
					                                                ic[i].IdLayer2 = "no";
					                                                ic[i].OutLayer2 = "no";
					                                            }
					                                        }
					
					                                        // Inputs are wired to receiver outputs one to one,
					                                        // up to the smaller count. Input i goes to output
					                                        // i+1 of the chosen receiver on layer 1. An input
					                                        // already linked on layer 1 is overwritten only if
					                                        // the user confirms. Layer 2 is carried over
					                                        // unchanged. For example, with 4 inputs and 2
					                                        // outputs, inputs 1 and 2 are assigned, and inputs 3
					                                        // and 4 keep their previous values.
					                                        for (int i = 0; i < _numInTx; i++)
					                                        {
					                                            if (i < _numOutRx)
					                                            {
					                                                if (ic[i].IdLayer1 != "no")
					                                                {
					                                                    DialogResult modifyChannel = MessageBox.Show(this, rm.GetString("0143") + " " + (i + 1).ToString() + " " + rm.GetString("0144"), Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					                                                    if (modifyChannel == System.Windows.Forms.DialogResult.Yes)
					                                                    {
					                                                        ic[i].IdLayer1 = _idRx.ToString();
					                                                        ic[i].OutLayer1 = (i + 1).ToString();
					                                                    }
					                                                }
					                                                else
					                                                {
					                                                    ic[i].IdLayer1 = _idRx.ToString();
					                                                    ic[i].OutLayer1 = (i + 1).ToString();
					                                                }
					                                            }
					                                        }
					
					                                        // The map is rebuilt in the same format, one entry
					                                        // per input on each layer. The trailing ';' of each
					                                        // layer is then removed. This needs at least one
					                                        // input, because Remove on an empty string throws.
					                                        String result1 = "";
					                                        String result2 = "";
					                                        for (int i = 0; i < ic.Length; i++)
					                                        {
					                                            result1 += "out:" + ic[i].OutLayer1 + "|id:" + ic[i].IdLayer1 + ";";
					                                            result2 += "out:" + ic[i].OutLayer2 + "|id:" + ic[i].IdLayer2 + ";";
					                                        }
					                                        result1 = result1.Remove(result1.Length - 1, 1);
					                                        result2 = result2.Remove(result2.Length - 1, 1);
					
					                                        drEEArticoloTx[0]["DatiCanali"] = result1 + "$" + result2;
					                                        // ProgrammatoSostitutivo is reset to false each time
					                                        // the map is rewritten.
					                                        drEEArticoloTx[0]["ProgrammatoSostitutivo"] = false;
					
					                                        int[] _arrIdLoc = { _idRx };
					                                        int[] _arrIdEE = { _idTx };
					                                        // Single-element arrays link the one receiver id to
					                                        // the one transmitter id, under "0018" with the
					                                        // table name "dtTx". The project is then marked as
					                                        // needing a save.
					                                        ralvitraGenerale.UpdateDtEE(ds, "0018", _arrIdLoc, _arrIdEE, 1, "dtTx");
					                                        progettoDaSalvare = true;
				                                    	}
				                                    }
				                                }
				                            }
				                        }
							        }
						        }
						        break;
						    case "card":
						        if(deviceDataGridView.SelectedRows.Count > 0)
						        {
									// For cards, the text of the second cell of the first selected
									// row becomes the card filter, and the remote filter is set to
									// "0125".
									formAssociaDispositivoTasto._filtroCardAtmelOrNormal = deviceDataGridView.SelectedRows[0].Cells[1].Value.ToString();
									formAssociaDispositivoTasto._filtroCardRemote = "0125";
						        	formAssociaDispositivoTasto formAssociaCdsTasto = new formAssociaDispositivoTasto();
						        	formAssociaCdsTasto.ShowDialog(this);
						        }
								break;
						    case "rx":
						        if(deviceDataGridView.SelectedRows.Count == 1)
						        {
									// A receiver needs exactly one selected row and sets only the
									// remote filter. _filtroCardAtmelOrNormal is static, so it
									// keeps the value left by an earlier association.
									formAssociaDispositivoTasto._filtroCardRemote = "0018";
						        	formAssociaDispositivoTasto formAssociaCdsTasto = new formAssociaDispositivoTasto();
						        	formAssociaCdsTasto.ShowDialog(this);
						        }
								break;
						    case "transponder":
						    	if(deviceDataGridView.SelectedRows.Count > 0)
						        {
						        	formAssociaDispositivoTasto._filtroCardAtmelOrNormal = "";
						        	// The transponder id in the first cell names its own table,
						        	// dtEeXp_<id>, in ds. Each row of that table points to a
						        	// transmitter. The Articolo of the last row whose transmitter
						        	// is found becomes the filter; if none is found, the filter
						        	// stays empty.
						        	DataRowCollection righeXp = ds.Tables["dtEeXp_" + deviceDataGridView.SelectedRows[0].Cells[0].Value.ToString()].Rows;
						        	for(int i = 0; i < righeXp.Count; i++)
						        	{
										DataRow[] rowTx = ds.dtTx.Select("Id = '" + righeXp[i]["IdDispositivo"].ToString() + "'");
										if(rowTx.Length == 1)
										{
						        			formAssociaDispositivoTasto._filtroCardAtmelOrNormal = rowTx[0]["Articolo"].ToString();
										}
						        	}
									formAssociaDispositivoTasto._filtroCardRemote = "0031";
						        	formAssociaDispositivoTasto formAssociaCdsTasto = new formAssociaDispositivoTasto();
						        	formAssociaCdsTasto.ShowDialog(this);
						        }
						    	break;
						    default:
						    	break;
						}
		        	}
				}
        	}
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
        }
        
        private void proprietaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        	VisualizzaPropertyOggettoSelezionato();
        }
        
		private void updateToolStripButton_Click(object sender, EventArgs e)
		{
			AggiornaTreeViewList("");
		}

		/// <summary>
		/// Opens the column chooser for the current tree type, passing the grid's device kind when
		/// it is set. On OK, each flag in the matching visibility array is applied to the grid
		/// column at the same index. The flags are then stored in settings as one BoolToString
		/// value per column, joined with '|'. Settings are saved after every OK, even if the type
		/// matches none of the four cases.
		/// </summary>
		private void colonneTool_Click(object sender, EventArgs e)
        {
            try
            {
                formVisibleColumns fvc = new formVisibleColumns();
            	fvc._tipo = tipologiaSelezionataTreeView;
            	if(deviceDataGridView.Tag != null)
	        	{
            		fvc._tipodett = deviceDataGridView.Tag.ToString();
            	}
                if (fvc.ShowDialog(this) == DialogResult.OK)
                {
                	if(tipologiaSelezionataTreeView == "rubrica")
                	{
	                    // Array entries are matched to grid columns by index, so an array must not
	                    // be longer than the grid's column count.
	                    for (int i = 0; i < visibleColumnRubrica.Length; i++)
	                    {
	                        clientiDataGridView.Columns[i].Visible = visibleColumnRubrica[i];
	                    }
	                    Settings.Default.ColumnRubrica = string.Join("|", Array.ConvertAll<bool, string>(visibleColumnRubrica, BoolToString));
                	}
                	if(tipologiaSelezionataTreeView == "impianti")
                	{
	                    for (int i = 0; i < visibleColumnImpianti.Length; i++)
	                    {
	                        impiantiDataGridView.Columns[i].Visible = visibleColumnImpianti[i];
	                    }
	                    Settings.Default.ColumnImpianti = string.Join("|", Array.ConvertAll<bool, string>(visibleColumnImpianti, BoolToString));
                	}
                	if(tipologiaSelezionataTreeView == "rx")
                	{
	                    for (int i = 0; i < visibleColumnRX.Length; i++)
	                    {
	                        deviceDataGridView.Columns[i].Visible = visibleColumnRX[i];
	                    }
	                    Settings.Default.ColumnRX = string.Join("|", Array.ConvertAll<bool, string>(visibleColumnRX, BoolToString));
                	}
                	if(tipologiaSelezionataTreeView == "tx")
                	{
	                    for (int i = 0; i < visibleColumnTX.Length; i++)
	                    {
	                        deviceDataGridView.Columns[i].Visible = visibleColumnTX[i];
	                    }
	                    Settings.Default.ColumnTX = string.Join("|", Array.ConvertAll<bool, string>(visibleColumnTX, BoolToString));
                	}
                    Settings.Default.Save();
                }
            }
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }
		}
        
        /// <summary>
        /// Creates a replacement for a single selected transmitter or card, identified by the value
        /// of its first cell. The project is marked as changed whenever the visible grid has a
        /// device kind, including for a receiver or a multiple selection, where nothing is created.
        /// </summary>
        private void creasostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (deviceDataGridView.Visible)
				{
		        	if(deviceDataGridView.Tag != null)
		        	{
			    		string _tipoDispositivo = deviceDataGridView.Tag.ToString();
						switch (_tipoDispositivo)
						{
						    case "tx":
						    case "card":
						        if(deviceDataGridView.SelectedRows.Count == 1)
						        {
						    		CreaSostitutivo(_tipoDispositivo, deviceDataGridView.SelectedRows[0].Cells[0].Value.ToString());
						        }
								break;
						    default:
						    	break;
						}
			        	//abilita modifica per salvataggio progetto
			        	progettoDaSalvare = true;
		        	}
				}
        	}
            catch (Exception error)
            {
                ralvitraGenerale.SegnalazioneErrore(error.Source, error.StackTrace, error.Message);
            }		
        }
    }
}
