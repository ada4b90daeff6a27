/*
 * Dialog that lists the non-obsolete devices of the current installation that can be linked, and
 * on OK writes the links into their DatiCanali strings. The static _filtroCardRemote picks the
 * mode: "0125" lists XPs for the cards in formMain._idOggetti, "0031" lists cards for the XPs in
 * formMain._idOggetti, and "0018" lists remotes and XPs whose article frequency equals that of
 * receiver formMain._idOggetto. Both statics must be set before construction, because the
 * constructor and GlobalizeApp read them. TrovaRiga finds rows by Id and ValoreArticolo reads
 * article data from dtDevice. After linking, ralvitraGenerale.UpdateDtEE is called and the owner
 * formMain is marked as needing a save.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections; // per Arraylist
using Roller.ralvitra_class;
using Roller.dati;

namespace Roller.ralvitra_forms
{
	public partial class formAssociaDispositivoTasto : Form
	{
		public static System.Resources.ResourceManager rm;
		public static dsProgetto ds;
		public static dsDatas dsDatas;
		public static string _filtroCardAtmelOrNormal = "";   // articolo delle tessere ammesse ("" = tutte)
		public static string _filtroCardRemote = "";          // "0125" tessere -> XP, "0031" XP -> tessere, "0018" ricevitore -> telecomandi e XP
		private string _impianto = "";

		public formAssociaDispositivoTasto()
		{ InitializeComponent();
			rm = formMain.rm;
			ds = formMain.ds;
			dsDatas = formMain.dsDatas;
			_impianto = formMain._idImpianto;
			GlobalizeApp();
			// Stays 0 unless mode "0018" finds the receiver; ValoreArticolo also returns 0 for an
			// unknown article, so then only devices whose frequency is 0 or unknown are listed.
			int frequenzaRx = 0;
			if (_filtroCardRemote == "0018")
			{ DataRow rx = TrovaRiga(ds.dtRx, formMain._idOggetto);
			  if (rx != null)
			     frequenzaRx = ValoreArticolo(rx["Articolo"].ToString(), "Frequence");
			}
			// elenco i dispositivi dell'impianto che si possono associare
			for (int i = 0; i < ds.dtTx.Rows.Count; i++)
			{ DataRow r = ds.dtTx.Rows[i];
			  // The (bool) cast needs Obsoleto to hold a non-null bool.
			  if (r["Impianto"].ToString() == _impianto && !(bool)r["Obsoleto"])
			  { string tipologia = r["Tipologia"].ToString();
			    string articolo = r["Articolo"].ToString();
			    bool elenca = false;
			    switch (_filtroCardRemote)
			    { case "0125": // XP per le tessere selezionate
			        elenca = (tipologia == "0125" && XpCompatibile((int)r["Id"]));
			        break;
			      case "0031": // tessere per gli XP selezionati
			        // Tipologia "0019" rows are the cards; an empty filter admits cards of any
			        // article.
			        elenca = (tipologia == "0019" && (_filtroCardAtmelOrNormal == "" || articolo == _filtroCardAtmelOrNormal));
			        break;
			      case "0018": // telecomandi e XP per il ricevitore selezionato
			        elenca = ((tipologia == "0018" || tipologia == "0125") && ValoreArticolo(articolo, "Frequence") == frequenzaRx);
			        break;
			    }
			    if (elenca)
			       dispositiviDataGridView.Rows.Add(false, r["Id"], r["Nome"].ToString(), rm.GetString(articolo), r["Descrizione"].ToString());
			  }
			} // end for dtTx
		}// end formAssociaDispositivoTasto
//.............................................. aggiusto testi in base alla lingua
		private void GlobalizeApp()
		{
			this.Text = rm.GetString("0456");
			// With any other mode the label keeps its designer text.
			switch (_filtroCardRemote)
			{ case "0125":
			    dispositiviLabel.Text = rm.GetString("0125") + ":";
			    break;
			  case "0031":
			    dispositiviLabel.Text = rm.GetString("0031") + ":";
			    break;
			  case "0018":
			    dispositiviLabel.Text = rm.GetString("0457") + ":";
			    break;
			}
			dispositiviDataGridView.Columns[0].HeaderText = rm.GetString("0458");
			dispositiviDataGridView.Columns[2].HeaderText = rm.GetString("0062");
			dispositiviDataGridView.Columns[3].HeaderText = rm.GetString("0108");
			dispositiviDataGridView.Columns[4].HeaderText = rm.GetString("0063");
			okButton.Text = rm.GetString("0104");
			annullaButton.Text = rm.GetString("0105");
		} // end GlobalizeApp
//.............................................. associo i dispositivi spuntati
		private void okButton_Click(object sender, EventArgs e)
		{ try
		  { dispositiviDataGridView.EndEdit();
			ArrayList spuntati = new ArrayList();
			for (int i = 0; i < dispositiviDataGridView.Rows.Count; i++)
			{ if ((bool)dispositiviDataGridView.Rows[i].Cells[0].Value)
				 spuntati.Add((int)dispositiviDataGridView.Rows[i].Cells[1].Value);
			}
			int[] idSpuntati = (int[])spuntati.ToArray(typeof(int));
			// At least one checked row and a non-null formMain._idOggetti are required in every
			// mode; otherwise nothing is written and the project is not marked.
			if (idSpuntati.Length > 0 && formMain._idOggetti != null)
			{ switch (_filtroCardRemote)
			  { case "0125": // le tessere selezionate negli XP spuntati
			      foreach (int idTessera in formMain._idOggetti)
			        foreach (int idXp in idSpuntati)
			          AssociaTessera(idTessera, idXp);
			      // XP ids are passed before card ids, the same order as in mode "0031".
			      ralvitraGenerale.UpdateDtEE(ds, _filtroCardRemote, idSpuntati, formMain._idOggetti, 1, "dtTx");
			      break;
			    case "0031": // le tessere spuntate negli XP selezionati
			      foreach (int idTessera in idSpuntati)
			        foreach (int idXp in formMain._idOggetti)
			          AssociaTessera(idTessera, idXp);
			      ralvitraGenerale.UpdateDtEE(ds, _filtroCardRemote, formMain._idOggetti, idSpuntati, 1, "dtTx");
			      break;
			    case "0018": // i telecomandi e gli XP spuntati nel ricevitore selezionato
			      foreach (int idTx in idSpuntati)
			        AssociaCanali(idTx, formMain._idOggetto);
			      // UpdateDtEE takes an array, so the single receiver id is wrapped in one.
			      int[] idRx = { formMain._idOggetto };
			      ralvitraGenerale.UpdateDtEE(ds, _filtroCardRemote, idRx, idSpuntati, 1, "dtTx");
			      break;
			  }
			  ((formMain)this.Owner).progettoDaSalvare = true;
			}
		  } // end try
		  catch (Exception ex)
		  { ralvitraGenerale.SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
		  } // end catch
		}// end okButton_Click
//.............................................. la tessera va nella lista dell'XP (DatiCanali "id:xp;id:xp")
		private void AssociaTessera(int idTessera, int idXp)
		{ DataRow tessera = TrovaRiga(ds.dtTx, idTessera);
			// An unknown card id changes nothing.
			if (tessera != null)
			{ string dati = tessera["DatiCanali"].ToString();
			  // Comparing whole entries after the split keeps "id:1" from matching inside "id:12".
			  string[] xp = dati.Split(';');
			  for (int k = 0; k < xp.Length; k++)
			  { if (xp[k] == "id:" + idXp.ToString())
				   return; // già associata
			  }
			  // An empty list gets no leading separator; for example, "id:4" plus XP 7 becomes
			  // "id:4;id:7".
			  if (dati == "")
			     dati = "id:" + idXp.ToString();
			  else
			     dati = dati + ";id:" + idXp.ToString();
			  tessera["DatiCanali"] = dati;
			}
		}// end AssociaTessera
//.............................................. i canali del primo layer vanno alle uscite del ricevitore
		private void AssociaCanali(int idTx, int idRx)
		{ DataRow tx = TrovaRiga(ds.dtTx, idTx);
			DataRow rx = TrovaRiga(ds.dtRx, idRx);
			// Nothing changes if either row is missing.
			if (tx != null && rx != null)
			{ int numInTx = ValoreArticolo(tx["Articolo"].ToString(), "NumInChannel");
			  int numOutRx = ValoreArticolo(rx["Articolo"].ToString(), "NumOutChannel");
			  if (numInTx > 0)
			  { string[] idLayer1 = new string[numInTx];
			    string[] outLayer1 = new string[numInTx];
			    string[] idLayer2 = new string[numInTx];
			    string[] outLayer2 = new string[numInTx];
			    for (int i = 0; i < numInTx; i++)
			    { idLayer1[i] = "no";
			      outLayer1[i] = "no";
			      idLayer2[i] = "no";
			      outLayer2[i] = "no";
			    }
			    if (tx["DatiCanali"].ToString() != "")
			    { string[] datiLayers = tx["DatiCanali"].ToString().Split('$');
			      for (int i = 0; i < datiLayers.Length && i < 2; i++)
			      { string[] t = datiLayers[i].Split(';');
			        for (int y = 0; y < t.Length && y < numInTx; y++)
			        { string[] g = t[y].Split('|');
			          string canale = g[0].Split(':')[1];
			          string dispositivo = g[1].Split(':')[1];
			          if (i == 0)
			          { idLayer1[y] = dispositivo;
			            outLayer1[y] = canale;
			          }
			          else
			          { idLayer2[y] = dispositivo;
			            outLayer2[y] = canale;
			          }
			        }
			      }
			    }
			    // Channel i maps to output i+1 only up to the smaller count; for example, 4 inputs
			    // and 2 outputs set channels 1-2 and leave 3-4 as they were.
			    for (int i = 0; i < numInTx && i < numOutRx; i++)
			    { bool associa = true;
			      // A channel bound to another device (not "no", empty, blank or this receiver)
			      // asks first; answering No keeps the old binding.
			      if (idLayer1[i] != "no" && idLayer1[i] != "" && idLayer1[i] != " " && idLayer1[i] != idRx.ToString())
			      { associa = (MessageBox.Show(this, tx["Nome"].ToString() + ": " + rm.GetString("0143") + " " + (i + 1).ToString() + " " + rm.GetString("0144"),
			                                   Properties.Settings.Default.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes);
			      }
			      if (associa)
			      { idLayer1[i] = idRx.ToString();
			        outLayer1[i] = (i + 1).ToString();
			      }
			    }
			    // Both layers are rebuilt with numInTx entries each, and layer 2 is written back
			    // unchanged.
			    string result1 = "";
			    string result2 = "";
			    for (int i = 0; i < numInTx; i++)
			    { result1 += "out:" + outLayer1[i] + "|id:" + idLayer1[i] + ";";
			      result2 += "out:" + outLayer2[i] + "|id:" + idLayer2[i] + ";";
			    }
			    // Drops the trailing ';'; numInTx > 0 ensures neither string is empty.
			    result1 = result1.Remove(result1.Length - 1, 1);
			    result2 = result2.Remove(result2.Length - 1, 1);
			    tx["DatiCanali"] = result1 + "$" + result2;
			    // Cleared whenever the string is rewritten, even if every prompt was answered No.
			    tx["ProgrammatoSostitutivo"] = false;
			  }
			}
		}// end AssociaCanali
//.............................................. l'XP non deve avere tessere di altro articolo
		private bool XpCompatibile(int idXp)
		{ if (_filtroCardAtmelOrNormal != "" && ds.Tables["dtEEXp_" + idXp.ToString()] != null)
			{ DataRowCollection ee = ds.Tables["dtEEXp_" + idXp.ToString()].Rows;
			  // Table dtEEXp_<id> holds the XP's stored card ids in IdDispositivo; one card of a
			  // different article makes the XP incompatible.
			  for (int k = 0; k < ee.Count; k++)
			  { DataRow tessera = TrovaRiga(ds.dtTx, (int)ee[k]["IdDispositivo"]);
			    // Card ids missing from dtTx are ignored.
			    if (tessera != null && tessera["Articolo"].ToString() != _filtroCardAtmelOrNormal)
			       return false;
			  }
			}
			// Also reached with an empty filter or no table for this XP.
			return true;
		}// end XpCompatibile

		/// <summary>
		/// Linear search on the int Id column; returns the first match or null.
		/// </summary>
		private DataRow TrovaRiga(DataTable tabella, int id)
		{ for (int i = 0; i < tabella.Rows.Count; i++)
			{ if ((int)tabella.Rows[i]["Id"] == id)
				 return tabella.Rows[i];
			}
			return null;
		}// end TrovaRiga

		/// <summary>
		/// Reads one numeric column from the first dtDevice row whose Name equals the article, and
		/// returns 0 if none matches.
		/// </summary>
		private int ValoreArticolo(string articolo, string colonna)
		{ for (int j = 0; j < dsDatas.dtDevice.Rows.Count; j++)
			{ if ((string)dsDatas.dtDevice.Rows[j]["Name"] == articolo)
				 return Convert.ToInt32(dsDatas.dtDevice.Rows[j][colonna]);
			}
			return 0;
		}// end ValoreArticolo
	}
}
