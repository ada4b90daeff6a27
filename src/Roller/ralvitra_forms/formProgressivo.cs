/*
 * Runs one radio-device operation on a worker thread and shows its progress in a small window. The
 * caller puts the operation name in the static _typeDevice and fills the matching public static
 * struct or array before the form is shown. formProgressivo_Shown starts the worker that matches
 * that name. Each worker calls Link on formMain.UsbPort, sends a chain of RollerDriver requests
 * (each step runs only while _errorCode still equals _successCode), sends an unlink request, and
 * then reports 100% with either the completion text or the error text. Results are written back
 * into the same static fields, and _abort tells the caller afterwards whether the run failed or
 * was cancelled. Workers never touch controls directly: they go through UpdateProgressBar,
 * UpdateMsgLabel and UpdateResultPanel, which marshal each call onto the UI thread.
 */
using System;
using System.Xml.Serialization;
using Driver.Message;

/// <summary>
/// Formulary per l'affiche si la progress bare delle varie
/// operazioni sui dispossitivi radio.
/// </summary>
namespace Roller.ralvitra_forms
{
   /// <summary>
   /// Formulary per l'affiche si la progress bare delle varie operazioni sui
   /// dispossitivi radio.
   /// </summary>
   public class formProgressivo : System.Windows.Forms.Form
   {
      // Tipi di strutture per la codifica dei vari comandi aventi più parametri.
      // Struttura per la programmazione del TX.
      public struct txDatas
      {
         /// <summary>
         /// Read only by DownloadRemoteTx through the static _txDatas. When EnableLayer is false,
         /// that method writes the same TX record a second time with Layer forced to 2, so both
         /// layers end up with identical data.
         /// </summary>
         public bool EnableLayer; // 2 layers si/no
         public byte CodeDevice; // Tipo di codice del TX
         public bool Custom; // Stand(false)/Custom(true)
         public byte Frequence; // Frequenza di trasmissione
         public uint CodePlant; // Codice impianto
         /// <summary>
         /// Zero means "not known yet": DownloadRemoteTx then adopts the serial reported by the
         /// device. A non-zero value is compared with the reported one, and a mismatch fails with
         /// 101 only when NumeroSerialeAutomatico is true.
         /// </summary>
         public uint SerialNumber; // Numero seriale del TX
         public byte Layer; // Nìlayer
         public byte SubstituteCode; // Codice di sostituzione del TX
         public byte TypeChannel1; // Tipo del channel 1
         public ushort ProgressiveTypeChannel1; // Progressivo tipo per il channel 1
         public byte TypeChannel2; // Tipo del channel 2
         public ushort ProgressiveTypeChannel2; // Progressivo tipo per il channel 2
         public byte TypeChannel3; // Tipo del channel 3
         public ushort ProgressiveTypeChannel3; // Progressivo tipo per il channel 3
         public byte TypeChannel4; // Tipo del channel 4
         public ushort ProgressiveTypeChannel4; // Progressivo tipo per il channel 4
         public byte OutChannel1; // Codice per l'uscita del channel 1
         public byte OutChannel2; // Codice per l'uscita del channel 2
         public byte OutChannel3; // Codice per l'uscita del channel 3
         public byte OutChannel4; // Codice per l'uscita del channel 4
         /// <summary>
         /// DownloadRemoteTx overwrites this with the counter from the serial-number reply on every
         /// successful read, except when the serial mismatch check fails, so a value set by the
         /// caller beforehand does not survive.
         /// </summary>
         public UInt16 Counter; // Counter autoprogressivo
         /// <summary>
         /// DownloadRemoteTx sets this to true only after both the write and the unlink succeed;
         /// nothing in this class sets it back to false, so the caller must clear it before a new
         /// run if it relies on it.
         /// </summary>
         public bool Programmato; // Aggiornato/non aggiornato all'operazione
         /// <summary>
         /// Consulted only when SerialNumber is already non-zero: true makes a different device
         /// serial fail with 101, false keeps the caller's serial and programs it anyway.
         /// </summary>
         public bool NumeroSerialeAutomatico; // True se il seriale arriva automaticamente dal device

      }

      // Struttura per la programmazione della scheda.
      public struct cardDatas
      {
         /// <summary>
         /// Consumed by DownloadCard through the static _cardDatas; CodeDevice is sent in the
         /// serial-number request.
         /// </summary>
         public byte CodeDevice; // Tipo di codice della scheda
         public bool Custom; // Stand(false)/Custom(true)
         public uint CodePlant; // Codice impianto
         /// <summary>
         /// Same rule as the TX record: zero adopts the serial read from the device, while a
         /// non-zero value that differs from the device's fails with 101 only when
         /// NumeroSerialeAutomatico is true.
         /// </summary>
         public uint SerialNumber; // Numero seriale della scheda
         public byte SubstituteCode; // Codice di sostituzione del TX
         /// <summary>
         /// DownloadCard sets this to true as soon as the card write succeeds, since that method
         /// sends no unlink request before finishing.
         /// </summary>
         public bool Programmato; // Aggiornato/non aggiornato all'operazione
         public bool NumeroSerialeAutomatico; // True se il seriale arriva automaticamente dal device
         /// <summary>
         /// Sent only in the standard card request (Custom false); the custom card request carries
         /// SerialNumber, SubstituteCode and CodePlant instead.
         /// </summary>
         public byte ComandType; // New Type

      }

      // Struttura per la programmazione del RX.
      public struct rxDatas
      {
         /// <summary>
         /// DownloadRx copies this into isPostCarica. True enables the pass over _rxDatasFromXpTx
         /// before the final write, and it also makes the result panel replace the progress bar at
         /// the end.
         /// </summary>
         public bool Completa; // completa(true) / reallocazioni(false).
         public byte CodeDevice; // Tipo di codice del RX
         public bool Custom; // Stand(false)/Custom(true)
         public byte Frequence; // Frequenza di trasmissione
         public uint CodePlant; // Codice impianto
         /// <summary>
         /// Zero adopts the serial the RX reports. Any other value must match it exactly or
         /// DownloadRx stops with 101, because this record has no flag that relaxes the check.
         /// </summary>
         public uint SerialNumber; // Numero seriale del RX
         /// <summary>
         /// Used only by the standard RX write, together with ToSerialNumber; the custom write
         /// ignores both fields and sends CodePlant, Typology and ProgressiveType instead.
         /// </summary>
         public uint FromSerialNumber; // Numero seriale di partenza del RX
         public uint ToSerialNumber; // Numero seriale di destinazione del RX
         public byte EnableButton; // Bit di abilitazione dei channels [4didestra 321HK]
         public byte DelayOutTime; // Tempo in secondi che l'uscita rimane attiva
         public byte OutCode1; // Codice per l'uscita del channel 1
         public byte OutType1; // Tipo per l'uscita del channel 1
         public byte OutCode2; // Codice per l'uscita del channel 2
         public byte OutType2; // Tipo per l'uscita del channel 2
         public byte OutCode3; // Codice per l'uscita del channel 3
         public byte OutType3; // Tipo per l'uscita del channel 3
         public byte OutCode4; // Codice per l'uscita del channel 4
         public byte OutType4; // Tipo per l'uscita del channel 4
         public byte Typology; // Tipologia uscite
         public ushort ProgressiveType; // Tipo progressivo
         /// <summary>
         /// The four Responce fields are filled from the reply to the final RX write, and only when
         /// that reply carries data; otherwise they keep whatever they held before.
         /// </summary>
         public byte ResponceOutType1; // Tipo per l'uscita del channel 1 dalla risposta
         public byte ResponceOutType2; // Tipo per l'uscita del channel 2 dalla risposta
         public byte ResponceOutType3; // Tipo per l'uscita del channel 3 dalla risposta
         public byte ResponceOutType4; // Tipo per l'uscita del channel 4 dalla risposta
      }

      // Struttura per la programmazione del TASTIERA/RADIOCOMANDO.
      public struct tastieraDatas
      {
         /// <summary>
         /// DownloadTastiera copies this into isPostCarica, which enables the per-user pass over
         /// _tastieraDatasFromUsers and, unless NoBase is set, the result panel.
         /// </summary>
         public bool Completa; // completa(true) / reallocazioni(false).
         public byte CodeDevice; // Tipo di codice della TASTIERA
         public bool Custom; // Stand(false)/Custom(true)
         /// <summary>
         /// Same adopt-or-compare rule as the RX record: zero takes the device's serial, and a
         /// different non-zero value fails with 101.
         /// </summary>
         public uint SerialNumber; // Numero seriale del RX
         /// <summary>
         /// Sent in both the custom and the standard base-keyboard request; DownloadTastiera never
         /// copies the per-user ComandType into its requests.
         /// </summary>
         public byte ComandType; // Tipo di operazione da svolgere
         public byte Frequence; // Frequenza di trasmissione
         public UInt16 RangeFrom; // userID di partenza per la programmazione del RX
         public UInt16 RangeTo; // userID di destinazione per la programmazione del RX
         public uint RangePassword; // password per il range
         public byte RangeButtonCode1; // ButtonCode 1 per la programmazione ADAM di un range
         public byte RangeButtonCode2; // ButtonCode 2 per la programmazione ADAM di un range
         public byte RangeButtonCode3; // ButtonCode 3 per la programmazione ADAM di un range
         public byte RangeButtonCode4; // ButtonCode 4 per la programmazione ADAM di un range
         public byte RangeButtonCode5; // ButtonCode 5 per la programmazione ADAM di un range
         public byte RangeButtonCode6; // ButtonCode 6 per la programmazione ADAM di un range
         public byte RangeButtonCode7; // ButtonCode 7 per la programmazione ADAM di un range
         public byte RangeButtonCode8; // ButtonCode 8 per la programmazione ADAM di un range
         public byte RangeButtonCode9; // ButtonCode 9 per la programmazione ADAM di un range
         /// <summary>
         /// ReturnRangeFrom and ReturnRangeTo are filled from the reply to the base-keyboard write,
         /// and only when a reply message is present.
         /// </summary>
         public UInt16 ReturnRangeFrom; // ritorno di userID di partenza per la programmazione del RX
         public UInt16 ReturnRangeTo; // ritorno di userID di destinazione per la programmazione del RX
         public byte EnableButton; // Bit di abilitazione dei channels [9di destra canali 9..1]
         public byte PowerSupply; // Tipo di alimentazione
         public byte ButtonCode1; // Code button 1
         public byte ButtonCode2; // Code button 2
         public byte ButtonCode3; // Code button 3
         public byte ButtonCode4; // Code button 4
         public byte ButtonCode5; // Code button 5
         public byte ButtonCode6; // Code button 6
         public byte ButtonCode7; // Code button 7
         public byte ButtonCode8; // Code button 8
         public byte ButtonCode9; // Code button 9
         public uint CodePlant; // Codice impianto
         public byte Typology1; // Tipo di uscita 1
         public ushort ProgressiveType1; // Progressivo tipo per l'uscita 1
         public byte Typology2; // Tipo di uscita 2
         public ushort ProgressiveType2; // Progressivo tipo per l'uscita 2
         public byte Typology3; // Tipo di uscita 3
         public ushort ProgressiveType3; // Progressivo tipo per l'uscita 3
         public byte Typology4; // Tipo di uscita 4
         public ushort ProgressiveType4; // Progressivo tipo per l'uscita 4
         public byte Typology5; // Tipo di uscita 5
         public ushort ProgressiveType5; // Progressivo tipo per l'uscita 5
         public byte Typology6; // Tipo di uscita 6
         public ushort ProgressiveType6; // Progressivo tipo per l'uscita 6
         public byte Typology7; // Tipo di uscita 7
         public ushort ProgressiveType7; // Progressivo tipo per l'uscita 7
         public byte Typology8; // Tipo di uscita 8
         public ushort ProgressiveType8; // Progressivo tipo per l'uscita 8
         public byte Typology9; // Tipo di uscita 9
         public ushort ProgressiveType9; // Progressivo tipo per l'uscita 9
         /// <summary>
         /// Set to true by DownloadTastiera only after the unlink succeeds.
         /// </summary>
         public bool Programmato; // Aggiornato/non aggiornato all'operazione
         /// <summary>
         /// When true, DownloadTastiera skips the final base-keyboard write and never shows the
         /// result panel, even in post-load mode.
         /// </summary>
         public bool NoBase; // Si/No base
      }

      // Struttura per la lista delle tastiere/radiocomandi da inviare.
      public struct tastieraDatasFromUsers
      {
         /// <summary>
         /// DownloadTastiera chooses what to do with an entry from Flag alone, so entries with a
         /// zero serial are still sent, unlike the RX and XP lists.
         /// </summary>
         public uint SerialNumber; // Numero seriale della tastiera
         /// <summary>
         /// In DownloadTastiera every entry whose Flag is not 2 is written and becomes 1, including
         /// entries that already held 1 or 3. Entries with Flag 2 are deleted by UserId and become
         /// 3.
         /// </summary>
         public byte Flag; //  Flag per invio: 0=primo,1=OK,2=da_cancellare,3=cancellato
         public int IdRowDtEe; // Posizione all'interno della struttura del DataTable
         public byte ComandType; // Tipo di operazione da svolgere
         public byte Frequence; // Frequenza di trasmissione
         /// <summary>
         /// Key for both the write request and the delete request; the delete request sends only
         /// this value and the device type.
         /// </summary>
         public ushort UserId; // UserId della tastiere/radiocomando
         public uint Password; // password
         public byte EnableButton1; // Enable pulsante 1
         public byte EnableButton2; // Enable pulsante 2
         public byte EnableButton3; // Enable pulsante 3
         public byte EnableButton4; // Enable pulsante 4
         public byte EnableButton5; // Enable pulsante 5
         public byte EnableButton6; // Enable pulsante 6
         public byte EnableButton7; // Enable pulsante 7
         public byte EnableButton8; // Enable pulsante 8
         public byte EnableButton9; // Enable pulsante 9
         /// <summary>
         /// Copied unchanged into the write request together with Password and the nine
         /// EnableButton bytes.
         /// </summary>
         public UInt64 Name; // Nome della tastiera/radiocomando
      }

      // Struttura per la programmazione del XP.
      public struct xpDatas
      {
         /// <summary>
         /// DownloadXp copies this into isPostCarica. In that mode _xpDatasFromCard must not be
         /// null, or the length check throws and the outer catch only sets _abort.
         /// </summary>
         public bool Completa; // completa(true) / reallocazioni(false).
         public byte CodeDevice; // Tipo di codice del XP
         public bool Custom; // Stand(false)/Custom(true)
         public byte Frequence; // Frequenza di trasmissione
         public uint CodePlant; // Codice impianto
         /// <summary>
         /// FromSerialNumber and ToSerialNumber go only into the standard XP write; the custom
         /// write sends CodePlant, ProgressiveType and Typology instead.
         /// </summary>
         public uint FromSerialNumber; // Numero seriale di partenza del XP
         public uint ToSerialNumber; // Numero seriale di destinazione del XP
         public byte EnableButton; // Bit di abilitazione dei channels [4didestra 321HK]
         public byte OutCode; // Codice per l'uscita
         public byte Typology; // Tipologia uscite
         public ushort ProgressiveType; // Tipo progressivo
         /// <summary>
         /// Zero adopts the serial the XP reports; a different non-zero value fails with 101.
         /// </summary>
         public uint SerialNumber; // SerialNumber del xp
         /// <summary>
         /// Set to true by DownloadXp after a successful unlink, and also by EraseRxDataFromXpTx
         /// after a successful erase.
         /// </summary>
         public bool Programmato; // Aggiornato/non aggiornato all'operazione
      }

      // Struttura per la riprogrammazione del XP dal caricamento di una scheda.
      public struct xpDatasFromCard
      {
         /// <summary>
         /// Element type of _xpDatasFromCard, read by DownloadXp and DownloadXpDataFromCard. In
         /// both methods an entry with SerialNumber 0 sends no request.
         /// </summary>
         public byte Frequence; // Frequenza di trasmissione
         public uint SerialNumber; // Numero seriale del XP
         public byte SubstituteCode; // Codice di sostituzione del XP
         public UInt64 Name; // Nome della tastiera/radiocomando
         /// <summary>
         /// Written back from the device reply after a successful write, so after a run the caller
         /// can see where each XP was stored.
         /// </summary>
         public UInt16 EePosition; // Posizione EE del device
         /// <summary>
         /// DownloadXp deletes entries with Flag 2 (setting them to 3) and writes every other
         /// non-zero-serial entry (setting it to 1). DownloadXpDataFromCard writes only entries
         /// with Flag 0.
         /// </summary>
         public byte Flag; //  Flag per invio: 0=primo,1=OK,2=da_cancellare,3=cancellato
         public int IdRowDtEe; // Posizione all'interno della struttura del DataTable
         public byte ComandType; // Tipo di operazione da svolgere
      }

      // Struttura per la riprogrammazione del RX dal caricamento di una scheda.
      public struct rxDatasFromXpTx
      {
         /// <summary>
         /// Element type of _rxDatasFromXpTx, processed by DownloadRx in post-load mode and by
         /// DownloadRxDataFromXpTx.
         /// </summary>
         public byte Frequence; // Frequenza di trasmissione
         public uint SerialNumber; // Numero seriale dell'RX
         public byte SubstituteCode; // Codice di sostituzione dell'RX
         public byte OutCode1; // Codice per l'uscita del channel 1
         public byte OutCode2; // Codice per l'uscita del channel 2
         public byte OutCode3; // Codice per l'uscita del channel 3
         public byte OutCode4; // Codice per l'uscita del channel 4
         /// <summary>
         /// Sent in the write request and then replaced by the counter returned in the reply, so
         /// the array holds the device's value afterwards.
         /// </summary>
         public UInt16 Counter; // Counter autoprogressivo
         public UInt64 Name; // Nome del Rx
         public UInt16 EePosition; // Posizione EE del device
         /// <summary>
         /// In both methods Flag 0 entries with a non-zero serial are written and become 1. Only
         /// DownloadRx also deletes Flag 2 entries by serial, setting them to 3.
         /// </summary>
         public byte Flag; //  Flag per invio: 0=primo,1=OK,2=da_cancellare,3=cancellato
         public int IdRowDtEe; // Posizione all'interno della struttura del DataTable
         public int CurrentLayer; // Layer corrente
         /// <summary>
         /// Only element 0's CodeDevice is used, as the device type for the record-count request
         /// and the unlink in DownloadRxDataFromXpTx; DownloadRx uses _rxDatas.CodeDevice instead.
         /// </summary>
         public byte CodeDevice; // Codice Device
         public byte ComandType; // Tipo di operazione da svolgere
      }

      // Struttura per ricerca del numero di serie
      public struct cercaNumeroSeriale
      {
         /// <summary>
         /// A non-zero Layer makes GetSerialNumber send the layered request; zero chooses between
         /// the two no-layer requests by CodeDevice.
         /// </summary>
         public byte Layer; // Ni layer del TX
         public byte CodeDevice; // Codice del device del TX
         /// <summary>
         /// Output of GetSerialNumber; any value present before the call is overwritten on success.
         /// </summary>
         public uint SerialNumber; // Numero seriale del TX
         /// <summary>
         /// Filled by the layered request and by the plain no-layer request. For CodeDevice 4, 5,
         /// 11 or 12 with Layer 0 it keeps its previous value.
         /// </summary>
         public byte ReturnSubstituteCode; // Substitute Code
      }

      // Struttura per ricerca del dato Rx Xp
      public struct cercaDatiRxXp
      {
         /// <summary>
         /// FindRxXpData reads this from element 0: 17 searches by SerialNumber, 18 by EePosition,
         /// 237 walks every stored record, and any other value searches by Name.
         /// </summary>
         public byte FindType; // Tipo di ricerca
         public byte CodeDevice; // Codice del device
         public uint SerialNumber; // Numero seriale 
         public UInt16 EePosition; // Ricerca per posizione EE
         public UInt64 Name; // Ricerca per nome

         /// <summary>
         /// The Return fields receive the reply. For FindType 237 the array is resized to the
         /// device's record count and each element gets one record.
         /// </summary>
         public UInt16 ReturnEePosition; // Posizione Ee di ritorno
         public uint ReturnSerialNumber; // SerialNumber di ritorno
         public byte ReturnSubstituteCode; // Substitute di ritorno
         public byte ReturnOutCode1; // OutCode 1 di ritorno
         public byte ReturnOutCode2; // OutCode 2 di ritorno
         public byte ReturnOutCode3; // OutCode 3 di ritorno
         public byte ReturnOutCode4; // OutCode 4 di ritorno
         public UInt16 ReturnCounter; // Counter di ritorno
         public UInt64 ReturnName; // Nome
         public byte ReturnCodeDeviceTx; // Codice Device del tx
      }

      // Struttura per ricerca del dato Keyboard
      public struct cercaDatiTastiera
      {
         /// <summary>
         /// FindKeyboardData reads this from element 0: 17 sends UserId and Password, 18 sends
         /// UserId only, 237 walks every stored record, and any other value searches by Name.
         /// </summary>
         public byte FindType; // Tipo di ricerca
         public byte CodeDevice; // Codice del device
         public uint Password; // Password 
         public UInt16 UserId; // Ricerca per userId
         public UInt64 Name; // Ricerca per nome

         /// <summary>
         /// The Return fields hold the reply. In a 237 walk every element of the resized array
         /// receives one stored user.
         /// </summary>
         public UInt16 ReturnUserId; // UserId di ritorno
         public uint ReturnPassword; // password di ritorno
         public UInt64 ReturnName; // Nome
         public byte ReturnEnableButton1; // Abilitazione pulsante 1
         public byte ReturnEnableButton2; // Abilitazione pulsante 2
         public byte ReturnEnableButton3; // Abilitazione pulsante 3
         public byte ReturnEnableButton4; // Abilitazione pulsante 4
         public byte ReturnEnableButton5; // Abilitazione pulsante 5
         public byte ReturnEnableButton6; // Abilitazione pulsante 6
         public byte ReturnEnableButton7; // Abilitazione pulsante 7
         public byte ReturnEnableButton8; // Abilitazione pulsante 8
         public byte ReturnEnableButton9; // Abilitazione pulsante 9
      }

      // Struttura per cancellazione del dato Rx Xp
      public struct eraseSerialNumber
      {
         /// <summary>
         /// Input of EraseRxDataFromXpTx, which sends both fields in one cancel-by-serial request.
         /// </summary>
         public byte CodeDevice; // Codice del device
         public uint SerialNumber; // Numero seriale del device
      }

      // Struttura per cancellazione del dato Keyboard
      public struct eraseUserId
      {
         /// <summary>
         /// Input of EraseKeyboardDataFromUserId, which sends both fields in one cancel-user
         /// request.
         /// </summary>
         public byte CodeDevice; // Codice del device
         public UInt16 UserId; // UserID
      }

      // Struttura per il reset dei codici radio dei devices.
      public struct resetDevice
      {
         /// <summary>
         /// ResetDevice picks its branch from CodeDevice; a code that the chosen branch does not
         /// list ends with 255.
         /// </summary>
         public byte CodeDevice; // Codice Device
         /// <summary>
         /// Selects custom or standard reset requests. The standard branch also accepts RX codes 8
         /// and 9, while the custom branch rejects them with 255.
         /// </summary>
         public bool Custom; // custom 
         /// <summary>
         /// The only configuration value ResetDevice keeps; every other field of the reset requests
         /// is sent as zero.
         /// </summary>
         public byte Frequence; // Frequenza
         public uint CodePlant; // Codice impianto
      }

      // Struttura per testare il range delle tastiere
      public struct testRange
      {
         /// <summary>
         /// Input and output of TestRangeKeyboard. SerialNumber follows the adopt-if-zero,
         /// fail-with-101-on-mismatch rule before the range is checked.
         /// </summary>
         public byte CodeDevice; // Tipo di codice della TASTIERA
         public uint SerialNumber; // Numero seriale
         public byte Frequence; // Frequenza di trasmissione
         public UInt16 RangeFrom; // userID di partenza da testare
         public UInt16 RangeTo; // userID di destinazione da testare
         /// <summary>
         /// Filled from the range-check reply, and only when a reply message is present.
         /// </summary>
         public UInt16 ReturnRangeFrom; // userID di partenza da testare di ritorno
         public UInt16 ReturnRangeTo; // userID di destinazione da testare di ritorno
      }

      // Struttura per aggiornamento firmware
      public struct WriteFirmware
      {
         public ushort OldVersion; // Vecchio firmware
         /// <summary>
         /// Sent to the device before any data block; if that write fails, no block is sent.
         /// </summary>
         public ushort NewVersion; // Nuovo firmware
         /// <summary>
         /// UpdateFirmware sets this to true on full success and to false on any error or
         /// exception.
         /// </summary>
         public bool Programmato; // Aggiornato/non aggiornato all'operazione
      }

      // Struttura per aggiornamento firmware
      public struct WriteFirmwareDatas
      {
         /// <summary>
         /// AddrU, AddrH and AddrL are copied into the request and also shown, in that order, as
         /// six hex digits next to the progress bar.
         /// </summary>
         public byte AddrU; // Addr U
         public byte AddrH; // Addr H
         public byte AddrL; // Addr L
         /// <summary>
         /// The eight data words are copied unchanged into one write request per array element.
         /// </summary>
         public ulong Data1; // Dato 1
         public ulong Data2; // Dato 2
         public ulong Data3; // Dato 3
         public ulong Data4; // Dato 4
         public ulong Data5; // Dato 5
         public ulong Data6; // Dato 6
         public ulong Data7; // Dato 7
         public ulong Data8; // Dato 8
      }

      /// <summary>
      /// Tipi di delegati per la gestione delle componenti del form dalla tread.
      /// </summary>
      private delegate void UpdateProgressBarCallback(int _value, string _string);

      /// <summary>
      /// Tipi di delegati per la gestione delle componenti del form dalla tread.
      /// </summary>
      private delegate void UpdateMsgLabelCallback(string text);

      /// <summary>
      /// Tipi di delegati per la gestione delle componenti del form dalla tread.
      /// </summary>
      private delegate void UpdatePanelCallback(string _unk, string _prg, string _upd, string _del);

      /// <summary>
      /// Shows the fixed text (resource key 0190 plus a colon). UpdateProgressBar appends its extra
      /// string to it, and UpdateMsgLabel replaces it with the final message.
      /// </summary>
      private System.Windows.Forms.Label operazioneLabel;
      /// <summary>
      /// Its text also acts as a state flag: annullaButton_Click treats the text under key 0210 as
      /// "finished" and every other text as "still running".
      /// </summary>
      private System.Windows.Forms.Button annullaButton;
      public System.Windows.Forms.ProgressBar progressBar1;
      public System.Windows.Forms.Label valueLabel;
      private System.Windows.Forms.Panel resultPanel;
      private System.Windows.Forms.Label unknowSNlabel;
      private System.Windows.Forms.Label deletedLabel;
      private System.Windows.Forms.Label updatedLabel;
      private System.Windows.Forms.Label programmedLabel;
      /// <summary>
      /// Shared by every worker and by formProgressivo_Shown. Each request stores its driver error
      /// here, and every later step runs only while it still equals _successCode.
      /// </summary>
      private byte _errorCode = 0;
      /// <summary>
      /// Stays 0, so the comparisons with it amount to "no error so far".
      /// </summary>
      private byte _successCode = 0;
      /// <summary>
      /// Static, so it survives between runs. Shown resets it to false. Cancel, any error and any
      /// exception set it to true, and the caller reads it after the form closes.
      /// </summary>
      public static bool _abort = false;
      /// <summary>
      /// These static fields are the form's only input and output: the caller fills the one that
      /// matches _typeDevice, and the worker writes results back into it. They are not reset
      /// between runs or instances.
      /// </summary>
      public static WriteFirmware _writeFirmware;
      public static WriteFirmwareDatas[] _writeFirmwareDatas;
      public static tastieraDatas _tastieraDatas;
      public static tastieraDatasFromUsers[] _tastieraDatasFromUsers;
      public static testRange _testRange;
      public static xpDatas _xpDatas;
      public static cardDatas _cardDatas;
      public static rxDatas _rxDatas;
      public static txDatas _txDatas;
      public static resetDevice _resetDevice;
      public static cercaNumeroSeriale _cercaNumeroSeriale;
      /// <summary>
      /// Element 0 holds the query; a FindType 237 walk resizes the array to the device's record
      /// count.
      /// </summary>
      public static cercaDatiRxXp[] _cercaDatiRxXp;
      public static cercaDatiTastiera[] _cercaDatiTastiera;
      public static eraseSerialNumber _eraseSerialNumber;
      public static eraseUserId _eraseUserId;
      public static rxDatasFromXpTx[] _rxDatasFromXpTx;
      public static xpDatasFromCard[] _xpDatasFromCard;
      /// <summary>
      /// Matched exactly, case-sensitive, against the case labels in formProgressivo_Shown; an
      /// unmatched value ends with 255.
      /// </summary>
      public static string _typeDevice;
      private string _testoOperazione = "";
      /// <summary>
      /// Text under key 0201, shown by every worker when it finishes without error.
      /// </summary>
      private string _testoCompletata = "";
      System.Threading.ThreadStart _ts;
      /// <summary>
      /// The running worker, kept so annullaButton_Click can abort it; each Shown replaces it with
      /// a new thread.
      /// </summary>
      System.Threading.Thread _thr;

      protected override void Dispose(bool disposing)
      {
         // Only the explicit Dispose(true) path frees the designer container; the base class
         // disposes the controls either way.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formProgressivo));
         this.operazioneLabel = new System.Windows.Forms.Label();
         this.progressBar1 = new System.Windows.Forms.ProgressBar();
         this.valueLabel = new System.Windows.Forms.Label();
         this.annullaButton = new System.Windows.Forms.Button();
         this.resultPanel = new System.Windows.Forms.Panel();
         this.unknowSNlabel = new System.Windows.Forms.Label();
         this.programmedLabel = new System.Windows.Forms.Label();
         this.updatedLabel = new System.Windows.Forms.Label();
         this.deletedLabel = new System.Windows.Forms.Label();
         this.resultPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // operazioneLabel
         // 
         this.operazioneLabel.AutoSize = true;
         this.operazioneLabel.Location = new System.Drawing.Point(29, 33);
         this.operazioneLabel.Name = "operazioneLabel";
         this.operazioneLabel.Size = new System.Drawing.Size(93, 13);
         this.operazioneLabel.TabIndex = 0;
         this.operazioneLabel.Text = "operazioneincorso";
         // 
         // progressBar1
         // 
         this.progressBar1.Location = new System.Drawing.Point(32, 49);
         this.progressBar1.Name = "progressBar1";
         this.progressBar1.Size = new System.Drawing.Size(310, 23);
         this.progressBar1.TabIndex = 1;
         // 
         // valueLabel
         // 
         this.valueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.valueLabel.Location = new System.Drawing.Point(32, 85);
         this.valueLabel.Name = "valueLabel";
         this.valueLabel.Size = new System.Drawing.Size(310, 13);
         this.valueLabel.TabIndex = 2;
         this.valueLabel.Text = "100%";
         this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // annullaButton
         // 
         this.annullaButton.BackColor = System.Drawing.Color.Lavender;
         this.annullaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.annullaButton.ForeColor = System.Drawing.Color.SteelBlue;
         this.annullaButton.Image = ((System.Drawing.Image)(resources.GetObject("annullaButton.Image")));
         this.annullaButton.Location = new System.Drawing.Point(115, 118);
         this.annullaButton.Name = "annullaButton";
         this.annullaButton.Size = new System.Drawing.Size(141, 42);
         this.annullaButton.TabIndex = 67;
         this.annullaButton.Text = "notext";
         this.annullaButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
         this.annullaButton.UseVisualStyleBackColor = false;
         this.annullaButton.Click += new System.EventHandler(this.annullaButton_Click);
         // 
         // resultPanel
         // 
         this.resultPanel.Controls.Add(this.deletedLabel);
         this.resultPanel.Controls.Add(this.updatedLabel);
         this.resultPanel.Controls.Add(this.programmedLabel);
         this.resultPanel.Controls.Add(this.unknowSNlabel);
         this.resultPanel.Location = new System.Drawing.Point(12, 49);
         this.resultPanel.Name = "resultPanel";
         this.resultPanel.Size = new System.Drawing.Size(348, 63);
         this.resultPanel.TabIndex = 68;
         this.resultPanel.Visible = false;
         // 
         // unknowSNlabel
         // 
         this.unknowSNlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.unknowSNlabel.Image = ((System.Drawing.Image)(resources.GetObject("unknowSNlabel.Image")));
         this.unknowSNlabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.unknowSNlabel.Location = new System.Drawing.Point(3, 17);
         this.unknowSNlabel.Name = "unknowSNlabel";
         this.unknowSNlabel.Size = new System.Drawing.Size(80, 28);
         this.unknowSNlabel.TabIndex = 1;
         this.unknowSNlabel.Text = "   - 65500";
         this.unknowSNlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // programmedLabel
         // 
         this.programmedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.programmedLabel.Image = ((System.Drawing.Image)(resources.GetObject("programmedLabel.Image")));
         this.programmedLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.programmedLabel.Location = new System.Drawing.Point(89, 17);
         this.programmedLabel.Name = "programmedLabel";
         this.programmedLabel.Size = new System.Drawing.Size(80, 28);
         this.programmedLabel.TabIndex = 2;
         this.programmedLabel.Text = "- 65500";
         this.programmedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // updatedLabel
         // 
         this.updatedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.updatedLabel.Image = ((System.Drawing.Image)(resources.GetObject("updatedLabel.Image")));
         this.updatedLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.updatedLabel.Location = new System.Drawing.Point(179, 17);
         this.updatedLabel.Name = "updatedLabel";
         this.updatedLabel.Size = new System.Drawing.Size(80, 28);
         this.updatedLabel.TabIndex = 3;
         this.updatedLabel.Text = "- 65500";
         this.updatedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // deletedLabel
         // 
         this.deletedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.deletedLabel.Image = ((System.Drawing.Image)(resources.GetObject("deletedLabel.Image")));
         this.deletedLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.deletedLabel.Location = new System.Drawing.Point(265, 17);
         this.deletedLabel.Name = "deletedLabel";
         this.deletedLabel.Size = new System.Drawing.Size(80, 28);
         this.deletedLabel.TabIndex = 4;
         this.deletedLabel.Text = "- 65500";
         this.deletedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // formProgressivo
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.WhiteSmoke;
         this.ClientSize = new System.Drawing.Size(372, 176);
         this.Controls.Add(this.resultPanel);
         this.Controls.Add(this.annullaButton);
         this.Controls.Add(this.valueLabel);
         this.Controls.Add(this.progressBar1);
         this.Controls.Add(this.operazioneLabel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "formProgressivo";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "formProgressivo";
         this.Load += new System.EventHandler(this.formProgressivo_Load);
         this.Shown += new System.EventHandler(this.formProgressivo_Shown);
         this.resultPanel.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      /// <summary>
      /// Costruttore della classe formProgressivo
      /// </summary>
      public formProgressivo()
      {
         // Must run first: GlobalizeApp writes to labels and a button that exist only after
         // InitializeComponent creates them.
         InitializeComponent();
         // Replaces the designer's placeholder texts with texts looked up through formMain.rm.
         GlobalizeApp();
      }

      /// <summary>
      /// Globalizza la formulary.
      /// </summary>
      private void GlobalizeApp()
      {
         // Looked up once here and then reused by every worker on success.
         _testoCompletata = formMain.rm.GetString("0201");
         // Stored with a trailing colon so UpdateProgressBar can build "prefix:   detail" from it.
         _testoOperazione = formMain.rm.GetString("0190") + ":";

         operazioneLabel.Text = _testoOperazione;
         // Left blank until formProgressivo_Load sets "0%".
         valueLabel.Text = "";
         // The initial cancel text under key 0105. It is replaced by the key 0210 text once
         // progress reaches 100.
         annullaButton.Text = formMain.rm.GetString("0105");
      }

      /// <summary>
      /// Pulsante "Annulla" operazione in corso.
      /// </summary>
      /// <param name="sender">Parametri di ritorno</param>
      /// <param name="e">Parametri di ritorno</param>
      private void annullaButton_Click(object sender, System.EventArgs e)
      {
         // Any text other than the key 0210 text means the worker is still running, so the user is
         // asked to confirm before it is stopped.
         if (annullaButton.Text != formMain.rm.GetString("0210"))
         {
            System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(this, formMain.rm.GetString("0191"), Roller.Properties.Settings.Default.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                         System.Windows.Forms.MessageBoxIcon.Question);
            // Nothing changes when the user answers No; the worker keeps running.
            if (res == System.Windows.Forms.DialogResult.Yes)
            {
               // _abort is set before the form closes so the caller sees a cancelled run even if
               // the worker never reaches its own catch.
               _abort = true;
               // Setting DialogResult on a form shown with ShowDialog closes it with Cancel.
               this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
               // Thread.Abort raises ThreadAbortException in the worker, and the worker's catch
               // block still runs and sets _abort again.
               _thr.Abort();
            }
         }
         else
         {
            // Reached once the button shows the key 0210 text. Failing workers also report 100 and
            // so switch this text, which means an OK result can follow an error; _abort is what
            // separates the two.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            _thr.Abort();
         }
      }

      /// <summary>
      /// Caricamento della formulary
      /// </summary>
      /// <param name="sender">Variabile di sistema.</param>
      /// <param name="e">Variabile di sistema.</param>
      private void formProgressivo_Load(object sender, System.EventArgs e)
      {
         // Resets the bar so each run starts at 0 on the fixed 0 to 100 scale that every worker's
         // values assume.
         progressBar1.Value = 0;
         progressBar1.Minimum = 0;
         progressBar1.Maximum = 100;
         valueLabel.Text = "0%";
      }

      /// <summary>
      /// Funzione per il recupero della progress bar dealla thread.
      /// </summary>
      /// <param name="_value">Valore della progress bar.</param>
      /// <param name="_string">Stringa aggiuntiva del progress bar.</param>
      private void UpdateProgressBar(int _value, string _string)
      {
         // Once the form is disposed, progress calls become no-ops instead of invoking on a
         // control whose handle is gone.
         if (!IsDisposed)
         {
            // Called from the worker thread, so the call is re-sent to the UI thread through
            // Invoke. Invoke blocks the worker until the UI applies the update, and any exception
            // thrown there reaches the worker's catch.
            if (progressBar1.InvokeRequired)
            {
               UpdateProgressBarCallback _del = new UpdateProgressBarCallback(UpdateProgressBar);
               Invoke(_del, new object[] { _value, _string });
            }
            else
            {
               // The extra string appears after three spaces. UpdateFirmware uses it for the block
               // address; every other caller passes an empty string.
               operazioneLabel.Text = _testoOperazione + "   " + _string;
               // Values outside 0 to 100 would throw. The loop formulas stay inside that range: 50
               // plus 35/N times i never exceeds 85, and 5 plus 94/N times i stays below 99.
               progressBar1.Value = _value;
               progressBar1.Refresh();
               // The percent label repeats the same integer, for example 76 becomes "76%".
               valueLabel.Text = _value.ToString() + "%";
               valueLabel.Refresh();
               // Exactly 100 marks the end of the run, whether it succeeded or failed, and
               // switches the button to its close text.
               if (_value == 100)
               {
                  annullaButton.Text = formMain.rm.GetString("0210");
               }
            }
         }
      }

      /// <summary>
      /// Funzione per il recupero del messaggio finale dealla thread.
      /// </summary>
      /// <param name="text">Stringa con il messaggio finale del progress bar.</param>
      private void UpdateMsgLabel(string text)
      {
         if (!IsDisposed)
         {
            // Same marshalling pattern as UpdateProgressBar: worker calls go through Invoke, and
            // UI-thread calls write directly.
            if (operazioneLabel.InvokeRequired)
            {
               UpdateMsgLabelCallback _del = new UpdateMsgLabelCallback(UpdateMsgLabel);
               Invoke(_del, new object[] { text });
            }
            else
            {
               // Replaces the whole label, prefix included. Workers call this after their final
               // UpdateProgressBar(100) so the message is what stays visible.
               operazioneLabel.Text = text;
               operazioneLabel.Refresh();
            }
         }
      }

      /// <summary>
      /// Funzione per  il recupero del resutl panel.
      /// </summary>
      /// <param name="_unk">Stringa da visualizzare.</param>
      /// <param name="_prg">Stringa da visualizzare.</param>
      /// <param name="_upd">Stringa da visualizzare.</param>
      /// <param name="_del">Stringa da visualizzare.</param>
      private void UpdateResultPanel(string _unk, string _prg, string _upd, string _del)
      {
         // Used only by the post-load branches of DownloadRx, DownloadTastiera and DownloadXp,
         // after their final progress and message calls.
         if (!IsDisposed)
         {
            if (resultPanel.InvokeRequired)
            {
               UpdatePanelCallback _del1 = new UpdatePanelCallback(UpdateResultPanel);
               // Re-enters through Invoke with the four strings in the same order: unknown,
               // programmed, updated, deleted.
               Invoke(_del1, new object[] { _unk, _prg, _upd, _del });
            }
            else
            {
               // The result panel covers the same area as the progress bar and percent label, so
               // both are hidden before the panel is shown.
               progressBar1.Visible = false;
               valueLabel.Visible = false;
               // Each figure is shown after a colon next to its label's icon. For example "2" is
               // shown as "   : 2".
               unknowSNlabel.Text = "   : " + _unk;
               programmedLabel.Text = "   : " + _prg;
               updatedLabel.Text = "   : " + _upd;
               deletedLabel.Text = "   : " + _del;
               resultPanel.Visible = true;
            }
         }
      }

      /// <summary>
      /// Fa partire le varie thread prima che tutto sia visualizzato.
      /// </summary>
      /// <param name="sender">Variabile di sistema.</param>
      /// <param name="e">Variabile di sistema.</param>
      private void formProgressivo_Shown(object sender, System.EventArgs e)
      {
         // Runs when the form is first shown, so the form has a window handle before any worker
         // calls Invoke on it.
         try
         {
            // Reset because the static flag may still be true from an earlier run.
            _abort = false;
            // The button and label are painted now, before the worker starts and begins to Invoke
            // on the UI thread.
            annullaButton.Refresh();
            operazioneLabel.Refresh();
            // Every case follows the same pattern: wrap the worker in a ThreadStart, keep the
            // Thread in _thr for the cancel button, start it and leave at once, so the UI thread
            // stays free to process the worker's Invoke calls.
            switch (_typeDevice)
            {
               #region Download TestRangeKeyboard

               // Checks a keyboard's user range against the device; it needs _testRange to be
               // filled.
               case "TestRangeKeyboard":
                  _ts = new System.Threading.ThreadStart(TestRangeKeyboard);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download DownloadRemoteTx

               // Programs a TX from _txDatas.
               case "DownloadRemoteTx":
                  _ts = new System.Threading.ThreadStart(DownloadRemoteTx);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download DownloadRx

               // Programs an RX from _rxDatas and, in post-load mode, also from _rxDatasFromXpTx.
               case "DownloadRx":
                  _ts = new System.Threading.ThreadStart(DownloadRx);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download DownloadTastiera

               // Programs a keyboard or remote from _tastieraDatas and, in post-load mode, also
               // from _tastieraDatasFromUsers.
               case "DownloadTastiera":
                  _ts = new System.Threading.ThreadStart(DownloadTastiera);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download DownloadCard

               // Programs a card from _cardDatas.
               case "DownloadCard":
                  _ts = new System.Threading.ThreadStart(DownloadCard);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download DownloadXp

               // Programs an XP from _xpDatas and, in post-load mode, also from _xpDatasFromCard.
               case "DownloadXp":
                  _ts = new System.Threading.ThreadStart(DownloadXp);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download ResetDevice

               // Clears radio codes according to _resetDevice.
               case "ResetDevice":
                  _ts = new System.Threading.ThreadStart(ResetDevice);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download GetSerialNumber

               // Reads a serial into _cercaNumeroSeriale.
               case "GetSerialNumber":
                  _ts = new System.Threading.ThreadStart(GetSerialNumber);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download FindRxXpData

               // Searches RX or XP records using element 0 of _cercaDatiRxXp.
               case "FindRxXpData":
                  _ts = new System.Threading.ThreadStart(FindRxXpData);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download FindKeyboardData

               // Searches keyboard users using element 0 of _cercaDatiTastiera.
               case "FindKeyboardData":
                  _ts = new System.Threading.ThreadStart(FindKeyboardData);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download DownloadRxDataFromXpTx

               // Writes only the Flag 0 entries of _rxDatasFromXpTx, with no result panel.
               case "DownloadRxDataFromXpTx":
                  _ts = new System.Threading.ThreadStart(DownloadRxDataFromXpTx);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download DownloadXpDataFromCard

               // Writes only the Flag 0 entries of _xpDatasFromCard, with no result panel.
               case "DownloadXpDataFromCard":
                  _ts = new System.Threading.ThreadStart(DownloadXpDataFromCard);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download EraseRxDataFromXpTx

               // Deletes one serial given in _eraseSerialNumber.
               case "EraseRxDataFromXpTx":
                  _ts = new System.Threading.ThreadStart(EraseRxDataFromXpTx);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download EraseKeyboardDataFromUserId

               // Deletes one user given in _eraseUserId.
               case "EraseKeyboardDataFromUserId":
                  _ts = new System.Threading.ThreadStart(EraseKeyboardDataFromUserId);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               #region Download UpdateFirmware

               // Writes _writeFirmware.NewVersion and then every block of _writeFirmwareDatas.
               case "UpdateFirmware":
                  _ts = new System.Threading.ThreadStart(UpdateFirmware);
                  _thr = new System.Threading.Thread(_ts);
                  _thr.Start();
                  break;

               #endregion

               // An unknown operation name starts no thread, and the 255 set here triggers the
               // message and cancel below.
               default:
                  _errorCode = 255;
                  break;
            }
            // When no thread was started this still holds the 255 from the default case; the error
            // is shown and the dialog is cancelled.
            if (_errorCode != _successCode)
            {
               // GetDescriptionError maps the numeric code to a key, and that key is then looked
               // up through formMain.rm to get the message text.
               System.Windows.Forms.MessageBox.Show(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
               this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
         }
         catch
         {
            // A failure while starting a worker only sets the flag; no message is shown and the
            // form stays open.
            _abort = true;
         }
      }

      #region Lettura dei dati da programmare prima della programmazione

      /// <summary>
      /// Trova il dato della tastiera memorizzate sulla formulary mivadex.
      /// </summary>
      private void FindKeyboardData()
      {
         // Element 0 of _cercaDatiTastiera carries the query. After Link, a record-count request
         // with command type 237 is sent. Then either one lookup fills element 0 according to
         // FindType, or FindType 237 walks every stored user into a resized array. Progress goes
         // 2, 25, 33 or 50 to 85, then 99 and 100.
         try
         {
            UpdateProgressBar(2, "");
            // Opens the connection on formMain.UsbPort; a non-zero code skips straight to the
            // error report.
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Send dei dati

               UpdateProgressBar(25, "");
               RollerMessageWithCodeError _rollerError;

               // This count request is sent in both branches, but only its error code is used
               // here; the FindType 237 branch asks again and reads the count from that second
               // reply.
               MessageRecordsInMemoryRequest _rollerKeyRadioCommsRecFromMemReq = new MessageRecordsInMemoryRequest();
               _rollerKeyRadioCommsRecFromMemReq.ComandType = 237;
               _rollerKeyRadioCommsRecFromMemReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
               _rollerError = RollerDriver.MessageRecordsInMemory(formMain.UsbPort, _rollerKeyRadioCommsRecFromMemReq);
               _errorCode = _rollerError.error;

               if (_errorCode == _successCode)
               {
                  // Any FindType other than 237 is a single lookup whose reply fills only element
                  // 0.
                  if (_cercaDatiTastiera[0].FindType != 237)
                  {
                     switch (_cercaDatiTastiera[0].FindType)
                     {
                        // The password search also sends UserId, so both values from element 0 go
                        // out together.
                        case 17:
                           #region Cerca per password
                           MessageFindKeyRadioFromPasswordRequest _rollerKeyRadioCommsFindPassReq = new MessageFindKeyRadioFromPasswordRequest();
                           _rollerKeyRadioCommsFindPassReq.ComandType = _cercaDatiTastiera[0].FindType;
                           _rollerKeyRadioCommsFindPassReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                           _rollerKeyRadioCommsFindPassReq.UserId = _cercaDatiTastiera[0].UserId;
                           _rollerKeyRadioCommsFindPassReq.Password = _cercaDatiTastiera[0].Password;
                           _rollerError = RollerDriver.MessageFindKeyRadioData(formMain.UsbPort, _rollerKeyRadioCommsFindPassReq);
                           _errorCode = _rollerError.error;
                           #endregion
                           break;

                        case 18:
                           #region Cerca per UserId
                           MessageFindKeyRadioFromUserIdRequest _rollerKeyRadioCommsFindUserIdReq = new MessageFindKeyRadioFromUserIdRequest();
                           _rollerKeyRadioCommsFindUserIdReq.ComandType = _cercaDatiTastiera[0].FindType;
                           _rollerKeyRadioCommsFindUserIdReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                           _rollerKeyRadioCommsFindUserIdReq.UserId = _cercaDatiTastiera[0].UserId;
                           _rollerError = RollerDriver.MessageFindKeyRadioData(formMain.UsbPort, _rollerKeyRadioCommsFindUserIdReq);
                           _errorCode = _rollerError.error;
                           #endregion
                           break;

                        // Every FindType other than 17, 18 and 237 ends up here and searches by
                        // Name.
                        default:
                           #region Cerca per nome
                           MessageFindKeyRadioFromNameRequest _rollerKeyRadioCommsFindNameReq = new MessageFindKeyRadioFromNameRequest();
                           _rollerKeyRadioCommsFindNameReq.ComandType = _cercaDatiTastiera[0].FindType;
                           _rollerKeyRadioCommsFindNameReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                           _rollerKeyRadioCommsFindNameReq.Name = _cercaDatiTastiera[0].Name;
                           _rollerError = RollerDriver.MessageFindKeyRadioData(formMain.UsbPort, _rollerKeyRadioCommsFindNameReq);
                           _errorCode = _rollerError.error;
                           #endregion
                           break;
                     }
                     
                     // 33 is reported after the lookup whether or not it succeeded.
                     UpdateProgressBar(33, "");
                     if (_errorCode == _successCode)
                     {
                        // A reply with no error code but no message is treated as timeout 252, so
                        // the Return fields are not read from a missing reply.
                        if (_rollerError.message != null)
                        {
                           MessageFindKeyRadioGenericResponce _rollerKeyRadioCommsRec = (MessageFindKeyRadioGenericResponce)_rollerError.message.Data;
                           _cercaDatiTastiera[0].ReturnUserId = _rollerKeyRadioCommsRec.UserId;
                           _cercaDatiTastiera[0].ReturnPassword = _rollerKeyRadioCommsRec.Password;
                           _cercaDatiTastiera[0].ReturnName = _rollerKeyRadioCommsRec.Name;
                           _cercaDatiTastiera[0].ReturnEnableButton1 = _rollerKeyRadioCommsRec.EnableButton1;
                           _cercaDatiTastiera[0].ReturnEnableButton2 = _rollerKeyRadioCommsRec.EnableButton2;
                           _cercaDatiTastiera[0].ReturnEnableButton3 = _rollerKeyRadioCommsRec.EnableButton3;
                           _cercaDatiTastiera[0].ReturnEnableButton4 = _rollerKeyRadioCommsRec.EnableButton4;
                           _cercaDatiTastiera[0].ReturnEnableButton5 = _rollerKeyRadioCommsRec.EnableButton5;
                           _cercaDatiTastiera[0].ReturnEnableButton6 = _rollerKeyRadioCommsRec.EnableButton6;
                           _cercaDatiTastiera[0].ReturnEnableButton7 = _rollerKeyRadioCommsRec.EnableButton7;
                           _cercaDatiTastiera[0].ReturnEnableButton8 = _rollerKeyRadioCommsRec.EnableButton8;
                           _cercaDatiTastiera[0].ReturnEnableButton9 = _rollerKeyRadioCommsRec.EnableButton9;
                        }
                        else
                        {
                           _errorCode = 252; // Timeout
                        }
                     }

                     // On success the single-lookup path unlinks here, and the shared step after
                     // the region sends UnLinkDevice again while the code is still 0.
                     if (_errorCode == _successCode)
                     {
                        #region Disconnessione del devices

                        UpdateProgressBar(99, "");
                        MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                        _rollerUnLinkDeviceReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                        _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                        _errorCode = _rollerError.error;
                        #endregion
                     }
                  }
                  else
                  {
                     #region cercaDatiRitorno

                     // Second count request, this time with FindType (237); its reply supplies
                     // NumberOfRecords.
                     MessageRecordsInMemoryRequest _rollerKeyRadioFromMemReq = new MessageRecordsInMemoryRequest();
                     _rollerKeyRadioFromMemReq.ComandType = _cercaDatiTastiera[0].FindType;
                     _rollerKeyRadioFromMemReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                     _rollerError = RollerDriver.MessageRecordsInMemory(formMain.UsbPort, _rollerKeyRadioFromMemReq);
                     _errorCode = _rollerError.error;

                     if (_errorCode == _successCode)
                     {
                        if (_rollerError.message != null)
                        {
                           UpdateProgressBar(50, "");
                           MessageRecordsInMemoryResponce _rollerReceMem = (MessageRecordsInMemoryResponce)_rollerError.message.Data;
                           // Zero records leaves the array untouched and sends no lookups; the run
                           // still unlinks and completes normally.
                           if (_rollerReceMem.NumberOfRecords > 0)
                           {
                              // Spreads 35 percentage points over the records. For example, 7
                              // records give 5 points each, so progress moves through 55, 60 and
                              // so on up to 80.
                              float NewRecordValue = (Convert.ToSingle(35) / Convert.ToSingle(_rollerReceMem.NumberOfRecords));
                              // The first lookup asks for the first user at or after position 0.
                              UInt16 _fromRow = 0;
                              // Array.Resize keeps element 0 with its query fields and adds zeroed
                              // elements, or drops elements when the count is smaller than the
                              // current length.
                              Array.Resize(ref _cercaDatiTastiera, _rollerReceMem.NumberOfRecords);
                              // Declared without new, so it is a value type; the code compiles
                              // only because every field is assigned before the struct is passed.
                              MessageFirstRecordInMemoryRequest _rollerKeyReq;
                              // Command type 25 is used for every request in the walk; only
                              // FromEePosition changes between records.
                              _rollerKeyReq.ComandType = 25;
                              _rollerKeyReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                              _rollerKeyReq.FromEePosition = _fromRow;
                              _rollerError = RollerDriver.MessageFindKeyRadioData(formMain.UsbPort, _rollerKeyReq);
                              _errorCode = _rollerError.error;
                              if (_errorCode == _successCode)
                              {
                                 MessageFindKeyRadioGenericResponce _rollerKeyRadioCommsRec = (MessageFindKeyRadioGenericResponce)_rollerError.message.Data;
                                 _cercaDatiTastiera[0].ReturnUserId = _rollerKeyRadioCommsRec.UserId;
                                 _cercaDatiTastiera[0].ReturnPassword = _rollerKeyRadioCommsRec.Password;
                                 _cercaDatiTastiera[0].ReturnName = _rollerKeyRadioCommsRec.Name;
                                 _cercaDatiTastiera[0].ReturnEnableButton1 = _rollerKeyRadioCommsRec.EnableButton1;
                                 _cercaDatiTastiera[0].ReturnEnableButton2 = _rollerKeyRadioCommsRec.EnableButton2;
                                 _cercaDatiTastiera[0].ReturnEnableButton3 = _rollerKeyRadioCommsRec.EnableButton3;
                                 _cercaDatiTastiera[0].ReturnEnableButton4 = _rollerKeyRadioCommsRec.EnableButton4;
                                 _cercaDatiTastiera[0].ReturnEnableButton5 = _rollerKeyRadioCommsRec.EnableButton5;
                                 _cercaDatiTastiera[0].ReturnEnableButton6 = _rollerKeyRadioCommsRec.EnableButton6;
                                 _cercaDatiTastiera[0].ReturnEnableButton7 = _rollerKeyRadioCommsRec.EnableButton7;
                                 _cercaDatiTastiera[0].ReturnEnableButton8 = _rollerKeyRadioCommsRec.EnableButton8;
                                 _cercaDatiTastiera[0].ReturnEnableButton9 = _rollerKeyRadioCommsRec.EnableButton9;

                                 // The next search starts one past the returned UserId, so a
                                 // returned 41 makes the next request start at 42. A returned
                                 // value of 65535 makes Convert.ToUInt16 throw OverflowException,
                                 // and the outer catch turns that into _abort.
                                 _fromRow = Convert.ToUInt16(_rollerKeyRadioCommsRec.UserId + 1);

                                 // Starts at 1 because element 0 already holds the first record;
                                 // one request is sent per remaining record.
                                 for (int _i = 1; _i < _rollerReceMem.NumberOfRecords; _i++)
                                 {
                                    _rollerKeyReq.ComandType = 25;
                                    _rollerKeyReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                                    _rollerKeyReq.FromEePosition = _fromRow;
                                    _rollerError = RollerDriver.MessageFindKeyRadioData(formMain.UsbPort, _rollerKeyReq);
                                    _errorCode = _rollerError.error;
                                    if (_errorCode == _successCode)
                                    {
                                       if (_rollerError.message != null)
                                       {
                                          _rollerKeyRadioCommsRec = (MessageFindKeyRadioGenericResponce)_rollerError.message.Data;
                                          _cercaDatiTastiera[_i].ReturnUserId = _rollerKeyRadioCommsRec.UserId;
                                          _cercaDatiTastiera[_i].ReturnPassword = _rollerKeyRadioCommsRec.Password;
                                          _cercaDatiTastiera[_i].ReturnName = _rollerKeyRadioCommsRec.Name;
                                          _cercaDatiTastiera[_i].ReturnEnableButton1 = _rollerKeyRadioCommsRec.EnableButton1;
                                          _cercaDatiTastiera[_i].ReturnEnableButton2 = _rollerKeyRadioCommsRec.EnableButton2;
                                          _cercaDatiTastiera[_i].ReturnEnableButton3 = _rollerKeyRadioCommsRec.EnableButton3;
                                          _cercaDatiTastiera[_i].ReturnEnableButton4 = _rollerKeyRadioCommsRec.EnableButton4;
                                          _cercaDatiTastiera[_i].ReturnEnableButton5 = _rollerKeyRadioCommsRec.EnableButton5;
                                          _cercaDatiTastiera[_i].ReturnEnableButton6 = _rollerKeyRadioCommsRec.EnableButton6;
                                          _cercaDatiTastiera[_i].ReturnEnableButton7 = _rollerKeyRadioCommsRec.EnableButton7;
                                          _cercaDatiTastiera[_i].ReturnEnableButton8 = _rollerKeyRadioCommsRec.EnableButton8;
                                          _cercaDatiTastiera[_i].ReturnEnableButton9 = _rollerKeyRadioCommsRec.EnableButton9;
                                          _fromRow = Convert.ToUInt16(_rollerKeyRadioCommsRec.UserId + 1);
                                          // Progress counts from 50, so with 7 records the element
                                          // at index 3 shows 50 + 5 × 3 = 65.
                                          UpdateProgressBar(Convert.ToInt32(50 + NewRecordValue * _i), "");

                                       }
                                       else
                                       {
                                          // A missing reply during the walk counts as timeout 252
                                          // and ends the loop, leaving the remaining elements with
                                          // zeroed Return fields.
                                          _errorCode = 252; // Timeout
                                          break;
                                       }
                                    }
                                    else
                                    {
                                       // A driver error ends the walk; _errorCode keeps that error
                                       // for the report below.
                                       break;
                                    }
                                 }
                              }
                           }
                        }
                        else
                        {
                           _errorCode = 252; // Timeout
                        }
                     }

                     #endregion
                  }
               }
               #endregion

               // Shared unlink for both branches, sent only while no error has occurred, using
               // element 0's device type.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _cercaDatiTastiera[0].CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               // Success: 100 switches the button to its close text, and the label shows the
               // completion text.
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }
            }
            // Reached on a Link failure or on any later error. Progress 100 enables the close
            // button, and the label shows the text for the code.
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            // Cast failures, overflow or a ThreadAbortException from cancel end up here and only
            // set _abort; the label keeps its last text.
            _abort = true;
         }
      }
      /// <summary>
      /// Trova il dato dell'Rx o dell'Xp memorizzato sulla formulary mivadex..
      /// </summary>
      private void FindRxXpData()
      {
         // Same flow as FindKeyboardData, applied to element 0 of _cercaDatiRxXp. The RX/XP lookup
         // requests are used, and the walk advances by EE position instead of by UserId.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Send dei dati

               UpdateProgressBar(25, "");
               RollerMessageWithCodeError _rollerError;

               MessageRecordsInMemoryRequest _rollerDeviceCommsRecFromMemReq = new MessageRecordsInMemoryRequest();
               _rollerDeviceCommsRecFromMemReq.ComandType = 237;
               // Element 0's CodeDevice selects the device for the count request, for every lookup
               // and for the unlink.
               _rollerDeviceCommsRecFromMemReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
               _rollerError = RollerDriver.MessageRecordsInMemory(formMain.UsbPort, _rollerDeviceCommsRecFromMemReq);
               _errorCode = _rollerError.error;

               if (_errorCode == _successCode)
               {
                  if (_cercaDatiRxXp[0].FindType != 237)
                  {
                     switch (_cercaDatiRxXp[0].FindType)
                     {
                        // FindType 17 here searches by serial number. The same number searches by
                        // password in FindKeyboardData.
                        case 17:
                           #region Cerca per numero di serie
                           MessageFindRxXpDataFromSerialNumberRequest _rollerDeviceCommsFindSerialReq = new MessageFindRxXpDataFromSerialNumberRequest();
                           _rollerDeviceCommsFindSerialReq.ComandType = _cercaDatiRxXp[0].FindType;
                           _rollerDeviceCommsFindSerialReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                           _rollerDeviceCommsFindSerialReq.SerialNumber = _cercaDatiRxXp[0].SerialNumber;
                           _rollerError = RollerDriver.MessageFindRxXpData(formMain.UsbPort, _rollerDeviceCommsFindSerialReq);
                           _errorCode = _rollerError.error;
                           #endregion
                           break;

                        // FindType 18 searches by stored EE position.
                        case 18:
                           #region Cerca per posizione EE
                           MessageFindRxXpDataFromEePositionRequest _rollerDeviceCommsFindEePositionReq = new MessageFindRxXpDataFromEePositionRequest();
                           _rollerDeviceCommsFindEePositionReq.ComandType = _cercaDatiRxXp[0].FindType;
                           _rollerDeviceCommsFindEePositionReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                           _rollerDeviceCommsFindEePositionReq.EePosition = _cercaDatiRxXp[0].EePosition;
                           _rollerError = RollerDriver.MessageFindRxXpData(formMain.UsbPort, _rollerDeviceCommsFindEePositionReq);
                           _errorCode = _rollerError.error;
                           #endregion
                           break;

                        // Every other FindType except 237 searches by Name.
                        default:
                           #region Cerca per nome
                           MessageFindRxXpDataFromNameRequest _rollerDeviceCommsFindNameReq = new MessageFindRxXpDataFromNameRequest();
                           _rollerDeviceCommsFindNameReq.ComandType = _cercaDatiRxXp[0].FindType;
                           _rollerDeviceCommsFindNameReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                           _rollerDeviceCommsFindNameReq.Name = _cercaDatiRxXp[0].Name;
                           _rollerError = RollerDriver.MessageFindRxXpData(formMain.UsbPort, _rollerDeviceCommsFindNameReq);
                           _errorCode = _rollerError.error;
                           #endregion
                           break;
                     }
                     
                     UpdateProgressBar(33, "");
                     if (_errorCode == _successCode)
                     {
                        // A missing reply with no driver error is reported as timeout 252 instead
                        // of being read.
                        if (_rollerError.message != null)
                        {
                           MessageFindRxXpDataGenericResponce _rollerDeviceCommsRec = (MessageFindRxXpDataGenericResponce)_rollerError.message.Data;
                           _cercaDatiRxXp[0].ReturnCounter = _rollerDeviceCommsRec.Counter;
                           _cercaDatiRxXp[0].ReturnEePosition = _rollerDeviceCommsRec.EePosition;
                           _cercaDatiRxXp[0].ReturnName = _rollerDeviceCommsRec.Name;
                           _cercaDatiRxXp[0].ReturnOutCode1 = _rollerDeviceCommsRec.OutCode1;
                           _cercaDatiRxXp[0].ReturnOutCode2 = _rollerDeviceCommsRec.OutCode2;
                           _cercaDatiRxXp[0].ReturnOutCode3 = _rollerDeviceCommsRec.OutCode3;
                           _cercaDatiRxXp[0].ReturnOutCode4 = _rollerDeviceCommsRec.OutCode4;
                           _cercaDatiRxXp[0].ReturnSerialNumber = _rollerDeviceCommsRec.SerialNumber;
                           _cercaDatiRxXp[0].ReturnSubstituteCode = _rollerDeviceCommsRec.SubstituteCode;
                           // Also records the TX device type that the stored RX/XP record refers
                           // to.
                           _cercaDatiRxXp[0].ReturnCodeDeviceTx = _rollerDeviceCommsRec.DeviceTypeTx;
                        }
                        else
                        {
                           _errorCode = 252; // Timeout
                        }
                     }

                     // Single-lookup unlink. The shared unlink after the region runs as well while
                     // the code is still 0.
                     if (_errorCode == _successCode)
                     {
                        #region Disconnessione del devices

                        UpdateProgressBar(99, "");
                        MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                        _rollerUnLinkDeviceReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                        _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                        _errorCode = _rollerError.error;
                        #endregion
                     }
                  }
                  else
                  {
                     #region cercaDatiRitorno

                     // Second count request with FindType 237; NumberOfRecords comes from this
                     // reply.
                     MessageRecordsInMemoryRequest _rollerDeviceFromMemReq = new MessageRecordsInMemoryRequest();
                     _rollerDeviceFromMemReq.ComandType = _cercaDatiRxXp[0].FindType;
                     _rollerDeviceFromMemReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                     _rollerError = RollerDriver.MessageRecordsInMemory(formMain.UsbPort, _rollerDeviceFromMemReq);
                     _errorCode = _rollerError.error;

                     if (_errorCode == _successCode)
                     {
                        if (_rollerError.message != null)
                        {
                           UpdateProgressBar(50, "");
                           MessageRecordsInMemoryResponce _rollerReceMem = (MessageRecordsInMemoryResponce)_rollerError.message.Data;
                           // Zero stored records means no lookups and an unchanged array, followed
                           // by a normal unlink and completion.
                           if (_rollerReceMem.NumberOfRecords > 0)
                           {
                              // Same 35-point spread as the keyboard walk: 5 records give 7 points
                              // each.
                              float NewRecordValue = (Convert.ToSingle(35) / Convert.ToSingle(_rollerReceMem.NumberOfRecords));
                              // The RX/XP walk starts from position 1, while the keyboard walk
                              // starts from 0.
                              UInt16 _fromRow = 1;
                              Array.Resize(ref _cercaDatiRxXp, _rollerReceMem.NumberOfRecords);
                              MessageFirstRecordInMemoryRequest _rollerDeviceReq;
                              _rollerDeviceReq.ComandType = 25;
                              _rollerDeviceReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                              _rollerDeviceReq.FromEePosition = _fromRow;
                              _rollerError = RollerDriver.MessageFindRxXpData(formMain.UsbPort, _rollerDeviceReq);
                              _errorCode = _rollerError.error;
                              if (_errorCode == _successCode)
                              {
                                 MessageFindRxXpDataGenericResponce _rollerDeviceCommsRec = (MessageFindRxXpDataGenericResponce)_rollerError.message.Data;
                                 _cercaDatiRxXp[0].ReturnCounter = _rollerDeviceCommsRec.Counter;
                                 _cercaDatiRxXp[0].ReturnEePosition = _rollerDeviceCommsRec.EePosition;
                                 _cercaDatiRxXp[0].ReturnName = _rollerDeviceCommsRec.Name;
                                 _cercaDatiRxXp[0].ReturnOutCode1 = _rollerDeviceCommsRec.OutCode1;
                                 _cercaDatiRxXp[0].ReturnOutCode2 = _rollerDeviceCommsRec.OutCode2;
                                 _cercaDatiRxXp[0].ReturnOutCode3 = _rollerDeviceCommsRec.OutCode3;
                                 _cercaDatiRxXp[0].ReturnOutCode4 = _rollerDeviceCommsRec.OutCode4;
                                 _cercaDatiRxXp[0].ReturnSerialNumber = _rollerDeviceCommsRec.SerialNumber;
                                 _cercaDatiRxXp[0].ReturnSubstituteCode = _rollerDeviceCommsRec.SubstituteCode;
                                 _cercaDatiRxXp[0].ReturnCodeDeviceTx = _rollerDeviceCommsRec.DeviceTypeTx;

                                 // Advances past the position just read, so a record at EE
                                 // position 12 makes the next search start at 13. A position of
                                 // 65535 would overflow Convert.ToUInt16 and end in the catch.
                                 _fromRow = Convert.ToUInt16(_rollerDeviceCommsRec.EePosition + 1);

                                 for (int _i = 1; _i < _rollerReceMem.NumberOfRecords; _i++)
                                 {
                                    _rollerDeviceReq.ComandType = 25;
                                    _rollerDeviceReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                                    _rollerDeviceReq.FromEePosition = _fromRow;
                                    _rollerError = RollerDriver.MessageFindRxXpData(formMain.UsbPort, _rollerDeviceReq);
                                    _errorCode = _rollerError.error;
                                    if (_errorCode == _successCode)
                                    {
                                       if (_rollerError.message != null)
                                       {
                                          _rollerDeviceCommsRec = (MessageFindRxXpDataGenericResponce)_rollerError.message.Data;
                                          _cercaDatiRxXp[_i].ReturnCounter = _rollerDeviceCommsRec.Counter;
                                          _cercaDatiRxXp[_i].ReturnEePosition = _rollerDeviceCommsRec.EePosition;
                                          _cercaDatiRxXp[_i].ReturnName = _rollerDeviceCommsRec.Name;
                                          _cercaDatiRxXp[_i].ReturnOutCode1 = _rollerDeviceCommsRec.OutCode1;
                                          _cercaDatiRxXp[_i].ReturnOutCode2 = _rollerDeviceCommsRec.OutCode2;
                                          _cercaDatiRxXp[_i].ReturnOutCode3 = _rollerDeviceCommsRec.OutCode3;
                                          _cercaDatiRxXp[_i].ReturnOutCode4 = _rollerDeviceCommsRec.OutCode4;
                                          _cercaDatiRxXp[_i].ReturnSerialNumber = _rollerDeviceCommsRec.SerialNumber;
                                          _cercaDatiRxXp[_i].ReturnSubstituteCode = _rollerDeviceCommsRec.SubstituteCode;
                                          _cercaDatiRxXp[_i].ReturnCodeDeviceTx = _rollerDeviceCommsRec.DeviceTypeTx;
                                          _fromRow = Convert.ToUInt16(_rollerDeviceCommsRec.EePosition + 1);
                                          UpdateProgressBar(Convert.ToInt32(50 + NewRecordValue * _i), "");

                                       }
                                       else
                                       {
                                          // A missing reply is treated as timeout 252 and stops
                                          // the walk.
                                          _errorCode = 252; // Timeout
                                          break;
                                       }
                                    }
                                    else
                                    {
                                       break;
                                    }
                                 }
                              }
                           }
                        }
                        else
                        {
                           _errorCode = 252; // Timeout
                        }
                     }

                     #endregion
                  }
               }
               #endregion

               // Shared unlink, sent while the code is still 0, using element 0's device type.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _cercaDatiRxXp[0].CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }
            }
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }
      /// <summary>
      /// Trova il numero di serie.
      /// </summary>
      private void GetSerialNumber()
      {
         // Reads a device serial into _cercaNumeroSeriale. One of three request kinds is chosen
         // from Layer and CodeDevice, then the run unlinks and reports. Progress goes 2, 25, 33,
         // 99 and 100.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Send dei dati

               UpdateProgressBar(25, "");
               RollerMessageWithCodeError _rollerError;
               // A non-zero Layer takes the layered request, which also returns a substitute code.
               if (_cercaNumeroSeriale.Layer != 0)
               {
                  MessageSerialNumberLayerRequest _rollerMessageSerialNumberReq = new MessageSerialNumberLayerRequest();
                  _rollerMessageSerialNumberReq.DeviceType = _cercaNumeroSeriale.CodeDevice;
                  _rollerMessageSerialNumberReq.Layer = _cercaNumeroSeriale.Layer;
                  _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageSerialNumberReq);
                  _errorCode = _rollerError.error;
                  // 33 is reported whether or not the request succeeded; the error check follows.
                  UpdateProgressBar(33, "");
                  if (_errorCode == _successCode)
                  {
                     if (_rollerError.message != null)
                     {
                        MessageSerialNumberLayerResponce _rollerMessageSerialNumberResp = (MessageSerialNumberLayerResponce)_rollerError.message.Data;
                        _cercaNumeroSeriale.SerialNumber = _rollerMessageSerialNumberResp.SerialNumber;
                        _cercaNumeroSeriale.ReturnSubstituteCode = _rollerMessageSerialNumberResp.SubstituteCode;
                     }
                     else
                     {
                        _errorCode = 252; // Timeout
                     }
                  }
               }
               else
               {
                  // Device codes 4, 5, 11 and 12 use the counter variant of the no-layer request.
                  // Its reply supplies only the serial, so ReturnSubstituteCode keeps its previous
                  // value.
                  if (_cercaNumeroSeriale.CodeDevice == 4 || _cercaNumeroSeriale.CodeDevice == 5 || _cercaNumeroSeriale.CodeDevice == 11 || _cercaNumeroSeriale.CodeDevice == 12)
                  {
                     MessageSerialNumberNoLayerCounterRequest _rollerMessageNoLayerCounterSerialNumberReq1 = new MessageSerialNumberNoLayerCounterRequest();
                     _rollerMessageNoLayerCounterSerialNumberReq1.DeviceType = _cercaNumeroSeriale.CodeDevice;
                     _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageNoLayerCounterSerialNumberReq1);
                     _errorCode = _rollerError.error;
                     UpdateProgressBar(33, "");
                     if (_errorCode == _successCode)
                     {
                        if (_rollerError.message != null)
                        {
                           MessageSerialNumberNoLayerCounterResponce _rollerMessageNoLayerSerialNumberResp = (MessageSerialNumberNoLayerCounterResponce)_rollerError.message.Data;
                           _cercaNumeroSeriale.SerialNumber = _rollerMessageNoLayerSerialNumberResp.SerialNumber;
                        }
                        else
                        {
                           _errorCode = 252; // Timeout
                        }
                     }
                  }
                  else
                  {
                     // Every other code with Layer 0 uses the plain no-layer request, which
                     // returns both the serial and the substitute code.
                     MessageSerialNumberNoLayerRequest _rollerMessageNoLayerSerialNumberReq = new MessageSerialNumberNoLayerRequest();
                     _rollerMessageNoLayerSerialNumberReq.DeviceType = _cercaNumeroSeriale.CodeDevice;
                     _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageNoLayerSerialNumberReq);
                     _errorCode = _rollerError.error;
                     UpdateProgressBar(33, "");
                     if (_errorCode == _successCode)
                     {
                        if (_rollerError.message != null)
                        {
                           MessageSerialNumberNoLayerResponce _rollerMessageNoLayerSerialNumberResp = (MessageSerialNumberNoLayerResponce)_rollerError.message.Data;
                           _cercaNumeroSeriale.SerialNumber = _rollerMessageNoLayerSerialNumberResp.SerialNumber;
                           _cercaNumeroSeriale.ReturnSubstituteCode = _rollerMessageNoLayerSerialNumberResp.SubstituteCode;
                        }
                        else
                        {
                           _errorCode = 252; // Timeout
                        }
                     }
                  }
               }

               // Unlink only after a successful read.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _cercaNumeroSeriale.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }

               #endregion
            }

            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }

      #endregion

      /// <summary>
      /// Reset dei codici radio di un device.
      /// </summary>
      private void ResetDevice()
      {
         // Overwrites a device's radio setup with zeroes while keeping _resetDevice.Frequence.
         // Custom picks custom or standard requests, CodeDevice picks the device family, and a
         // code the chosen branch does not list ends with 255.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               UpdateProgressBar(25, "");
               RollerMessageWithCodeError _rollerError;

               // The custom and standard branches send different request types for the same device
               // family.
               if (_resetDevice.Custom)
               {
                  switch (_resetDevice.CodeDevice)
                  {
                     // Codes 1 and 2: the same zeroed TX record is written to layer 1 and then,
                     // only if that succeeds, to layer 2.
                     case 1:
                     case 2:
                        #region Reset tx
                        MessageDownloadDataCustomTxRequest _rollerDataCustomTxReq = new MessageDownloadDataCustomTxRequest();
                        _rollerDataCustomTxReq.Layer = 1;
                        _rollerDataCustomTxReq.SerialNumber = 0; // Azzero
                        _rollerDataCustomTxReq.SubstituteCode = 0; // Azzero
                        _rollerDataCustomTxReq.CodePlant = 0; // Azzero
                        _rollerDataCustomTxReq.Frequence = _resetDevice.Frequence;
                        _rollerDataCustomTxReq.OutChannel1 = 0; // Azzero
                        _rollerDataCustomTxReq.OutChannel2 = 0; // Azzero
                        _rollerDataCustomTxReq.OutChannel3 = 0; // Azzero
                        _rollerDataCustomTxReq.OutChannel4 = 0; // Azzero
                        _rollerDataCustomTxReq.ProgressiveTypeChannel1 = 0; // Azzero
                        _rollerDataCustomTxReq.ProgressiveTypeChannel2 = 0; // Azzero
                        _rollerDataCustomTxReq.ProgressiveTypeChannel3 = 0; // Azzero
                        _rollerDataCustomTxReq.ProgressiveTypeChannel4 = 0; // Azzero
                        _rollerDataCustomTxReq.TypeChannel1 = 0; // Azzero
                        _rollerDataCustomTxReq.TypeChannel2 = 0; // Azzero
                        _rollerDataCustomTxReq.TypeChannel3 = 0; // Azzero
                        _rollerDataCustomTxReq.TypeChannel4 = 0; // Azzero
                        _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataCustomTxReq);
                        _errorCode = _rollerError.error;
                        if (_errorCode == _successCode)
                        {
                           UpdateProgressBar(50, "");
                           // Only Layer changes between the two writes; every other field keeps
                           // the zeroes set above.
                           _rollerDataCustomTxReq.Layer = 2;
                           _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataCustomTxReq);
                           _errorCode = _rollerError.error;
                        }
                        #endregion
                        break;

                     // Code 3: one zeroed card write with no second step.
                     case 3:
                        #region Reset card
                        MessageDownloadDataCustomCardRequest _rollerDataCardReq = new MessageDownloadDataCustomCardRequest();
                        _rollerDataCardReq.SerialNumber = 0; // Azzero
                        _rollerDataCardReq.SubstituteCode = 0; // Azzero
                        _rollerDataCardReq.CodePlant = 0; // Azzero
                        _rollerError = RollerDriver.MessageDownloadDataCard(formMain.UsbPort, _rollerDataCardReq);
                        _errorCode = _rollerError.error;
                        #endregion
                        break;

                     // Codes 6 and 7: a zeroed RX setup is written first, then a cancel-by-serial
                     // with serial 0 is sent for the same device type.
                     case 6:
                     case 7:
                        #region Reset rx
                        MessageDownloadDataCustomRxRequest _rollerDataCustomRxReq = new MessageDownloadDataCustomRxRequest();
                        _rollerDataCustomRxReq.CodePlant = 0; // Azzero
                        _rollerDataCustomRxReq.Frequence = _resetDevice.Frequence;
                        // DelayOutTime, EnableButton and the output codes and types are cleared
                        // along with CodePlant.
                        _rollerDataCustomRxReq.DelayOutTime = 0;
                        _rollerDataCustomRxReq.EnableButton = 0;
                        _rollerDataCustomRxReq.OutCode1 = 0;
                        _rollerDataCustomRxReq.OutCode2 = 0;
                        _rollerDataCustomRxReq.OutCode3 = 0;
                        _rollerDataCustomRxReq.OutCode4 = 0;
                        _rollerDataCustomRxReq.OutType1 = 0;
                        _rollerDataCustomRxReq.OutType2 = 0;
                        _rollerDataCustomRxReq.OutType3 = 0;
                        _rollerDataCustomRxReq.OutType4 = 0;
                        _rollerDataCustomRxReq.Typology = 0;
                        _rollerDataCustomRxReq.ProgressiveType = 0;
                        _rollerError = RollerDriver.MessageDownloadDataRx(formMain.UsbPort, _rollerDataCustomRxReq);
                        _errorCode = _rollerError.error;
                        if (_errorCode == _successCode)
                        {
                           UpdateProgressBar(50, "");
                           MessageCancelSerialNumberFromRxXpRequest _rollerCancelSerialNumberReq = new MessageCancelSerialNumberFromRxXpRequest();
                           _rollerCancelSerialNumberReq.SerialNumber = 0; // Azzero;
                           _rollerCancelSerialNumberReq.DeviceType = _resetDevice.CodeDevice;
                           _rollerError = RollerDriver.MessageCancelSerialNumber(formMain.UsbPort, _rollerCancelSerialNumberReq);
                           _errorCode = _rollerError.error;
                        }
                        #endregion
                        break;

                     // Codes 4 and 5: zeroed XP setup followed by the same serial-0 cancel as the
                     // RX case.
                     case 4:
                     case 5:
                        #region Reset xp
                        MessageDownloadDataCustomXpRequest _rollerCustomDownloadDataXpReq = new MessageDownloadDataCustomXpRequest();
                        _rollerCustomDownloadDataXpReq.CodePlant = 0; // Azzero
                        _rollerCustomDownloadDataXpReq.Frequence = _resetDevice.Frequence;
                        _rollerCustomDownloadDataXpReq.EnableButton = 0;
                        _rollerCustomDownloadDataXpReq.OutCode = 0;
                        _rollerCustomDownloadDataXpReq.Typology = 0;
                        _rollerCustomDownloadDataXpReq.ProgressiveType = 0;
                        _rollerError = RollerDriver.MessageDownloadDataXp(formMain.UsbPort, _rollerCustomDownloadDataXpReq);
                        _errorCode = _rollerError.error;
                        if (_errorCode == _successCode)
                        {
                           UpdateProgressBar(50, "");
                           MessageCancelSerialNumberFromRxXpRequest _rollerCancelSerialNumberReq = new MessageCancelSerialNumberFromRxXpRequest();
                           _rollerCancelSerialNumberReq.SerialNumber = 0; // Azzero;
                           _rollerCancelSerialNumberReq.DeviceType = _resetDevice.CodeDevice;
                           _rollerError = RollerDriver.MessageCancelSerialNumber(formMain.UsbPort, _rollerCancelSerialNumberReq);
                           _errorCode = _rollerError.error;
                        }
                        #endregion
                        break;

                     // Codes 11 and 12 write no setup at all; only a cancel-user request with
                     // UserId 0 is sent.
                     case 11:
                     case 12:
                        #region Reset tastiere
                        UpdateProgressBar(50, "");
                        MessageCancelUserFromKeyRadioRequest _rollerMessageCancelUserFromKeyRadioReq = new MessageCancelUserFromKeyRadioRequest();
                        _rollerMessageCancelUserFromKeyRadioReq.UserId = 0; // Azzero;
                        _rollerMessageCancelUserFromKeyRadioReq.DeviceType = _resetDevice.CodeDevice;
                        _rollerError = RollerDriver.MessageCancelUser(formMain.UsbPort, _rollerMessageCancelUserFromKeyRadioReq);
                        _errorCode = _rollerError.error;
                        #endregion
                        break;

                     // For example, CodeDevice 8 with Custom true ends here with 255, because the
                     // custom branch lists only RX codes 6 and 7.
                     default:
                        _errorCode = 255;// Errore interno -255
                        break;
                  }
               }
               else
               {
                  switch (_resetDevice.CodeDevice)
                  {
                     case 1:
                     case 2:
                        #region Reset tx
                        // The standard TX request has no CodePlant field, so only serial,
                        // substitute code and output channels are cleared.
                        MessageDownloadDataStandardTxRequest _rollerDataStandTxReq = new MessageDownloadDataStandardTxRequest();
                        _rollerDataStandTxReq.Layer = 1;
                        _rollerDataStandTxReq.SerialNumber = 0; // Azzero
                        _rollerDataStandTxReq.SubstituteCode = 0; // Azzero
                        _rollerDataStandTxReq.Frequence = _resetDevice.Frequence;
                        _rollerDataStandTxReq.OutChannel1 = 0; // Azzero
                        _rollerDataStandTxReq.OutChannel2 = 0; // Azzero
                        _rollerDataStandTxReq.OutChannel3 = 0; // Azzero
                        _rollerDataStandTxReq.OutChannel4 = 0; // Azzero
                        _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataStandTxReq);
                        _errorCode = _rollerError.error;
                        if (_errorCode == _successCode)
                        {
                           UpdateProgressBar(50, "");
                           _rollerDataStandTxReq.Layer = 2;
                           _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataStandTxReq);
                           _errorCode = _rollerError.error;
                        }
                        #endregion
                        break;

                     case 3:
                        #region Reset card
                        // The standard card request is cleared without CodePlant, unlike the
                        // custom one.
                        MessageDownloadDataStandardCardRequest _rollerDataStandCardReq = new MessageDownloadDataStandardCardRequest();
                        _rollerDataStandCardReq.SerialNumber = 0; // Azzero
                        _rollerDataStandCardReq.SubstituteCode = 0; // Azzero
                        _rollerError = RollerDriver.MessageDownloadDataCard(formMain.UsbPort, _rollerDataStandCardReq);
                        _errorCode = _rollerError.error;
                        #endregion
                        break;

                     // The standard branch accepts RX codes 8 and 9 in addition to 6 and 7.
                     case 6:
                     case 7:
                     case 8:
                     case 9:
                        #region Reset rx
                        MessageDownloadDataStandardRxRequest _rollerDataStandRxReq = new MessageDownloadDataStandardRxRequest();
                        _rollerDataStandRxReq.Frequence = _resetDevice.Frequence;
                        _rollerDataStandRxReq.DelayOutTime = 0;
                        _rollerDataStandRxReq.EnableButton = 0;
                        _rollerDataStandRxReq.OutCode1 = 0;
                        _rollerDataStandRxReq.OutCode2 = 0;
                        _rollerDataStandRxReq.OutCode3 = 0;
                        _rollerDataStandRxReq.OutCode4 = 0;
                        _rollerDataStandRxReq.OutType1 = 0;
                        _rollerDataStandRxReq.OutType2 = 0;
                        _rollerDataStandRxReq.OutType3 = 0;
                        _rollerDataStandRxReq.OutType4 = 0;
                        _rollerError = RollerDriver.MessageDownloadDataRx(formMain.UsbPort, _rollerDataStandRxReq);
                        _errorCode = _rollerError.error;
                        if (_errorCode == _successCode)
                        {
                           UpdateProgressBar(50, "");
                           MessageCancelSerialNumberFromRxXpRequest _rollerCancelSerialNumberReq = new MessageCancelSerialNumberFromRxXpRequest();
                           _rollerCancelSerialNumberReq.SerialNumber = 0; // Azzero;
                           _rollerCancelSerialNumberReq.DeviceType = _resetDevice.CodeDevice;
                           _rollerError = RollerDriver.MessageCancelSerialNumber(formMain.UsbPort, _rollerCancelSerialNumberReq);
                           _errorCode = _rollerError.error;
                        }
                        #endregion
                        break;

                     case 4:
                     case 5:
                        #region Reset xp
                        // The standard XP reset clears only EnableButton and OutCode, keeping
                        // Frequence.
                        MessageDownloadDataStandardXpRequest _rollerStandardDownloadDataXpReq = new MessageDownloadDataStandardXpRequest();
                        _rollerStandardDownloadDataXpReq.Frequence = _resetDevice.Frequence;
                        _rollerStandardDownloadDataXpReq.EnableButton = 0;
                        _rollerStandardDownloadDataXpReq.OutCode = 0;
                        _rollerError = RollerDriver.MessageDownloadDataXp(formMain.UsbPort, _rollerStandardDownloadDataXpReq);
                        _errorCode = _rollerError.error;
                        if (_errorCode == _successCode)
                        {
                           UpdateProgressBar(50, "");
                           MessageCancelSerialNumberFromRxXpRequest _rollerCancelSerialNumberReq = new MessageCancelSerialNumberFromRxXpRequest();
                           _rollerCancelSerialNumberReq.SerialNumber = 0; // Azzero;
                           _rollerCancelSerialNumberReq.DeviceType = _resetDevice.CodeDevice;
                           _rollerError = RollerDriver.MessageCancelSerialNumber(formMain.UsbPort, _rollerCancelSerialNumberReq);
                           _errorCode = _rollerError.error;
                        }
                        #endregion
                        break;

                     case 11:
                     case 12:
                        #region Reset tastiere
                        UpdateProgressBar(50, "");
                        MessageCancelUserFromKeyRadioRequest _rollerMessageCancelUserFromKeyRadioReq = new MessageCancelUserFromKeyRadioRequest();
                        _rollerMessageCancelUserFromKeyRadioReq.UserId = 0; // Azzero;
                        _rollerMessageCancelUserFromKeyRadioReq.DeviceType = _resetDevice.CodeDevice;
                        _rollerError = RollerDriver.MessageCancelUser(formMain.UsbPort, _rollerMessageCancelUserFromKeyRadioReq);
                        _errorCode = _rollerError.error;
                        #endregion
                        break;

                     default:
                        _errorCode = 255;// Errore interno -255
                        break;
                  }
               }

               // Unlink is sent only when the reset itself succeeded, using the reset device's
               // type.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _resetDevice.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;
                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }
            }

            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }

      #region Programmazioni Singole

      /// <summary>
      /// Programmazione del RX.
      /// </summary>
      private void DownloadRx()
      {
         // Read before try, so the post-load mode stays the same for the whole run even if the
         // caller changes _rxDatas meanwhile.
         bool isPostCarica = _rxDatas.Completa;
         try
         {
            UpdateProgressBar(2, "");

            RollerMessageWithCodeError _rollerError;
            // The four counters feed the result panel. Example with 10 entries: 2 zero-serial
            // entries not yet programmed, 5 written and 1 deleted give unknown 2, programmed 5,
            // deleted 1 and updated 10 − 2 − 5 − 1 = 2.
            int numeroProgrammazioni = 0;
            int numeroProgrammazioniEseguite = 0;
            int numeroCancellazioni = 0;
            int numeroCancellazioniEseguite = 0;
            if (isPostCarica && _rxDatasFromXpTx != null)
            {
               // Holds the total number of entries; the panel's "updated" figure is this total
               // minus the three other counts.
               numeroCancellazioni = _rxDatasFromXpTx.Length;
            }
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Stabilisco il seriale

               UpdateProgressBar(25, "");

               #region Ricevo il seriale dal device

               // RX serials are read with the plain no-layer request using _rxDatas.CodeDevice.
               MessageSerialNumberNoLayerRequest _rollerMessageSerialNumberReq = new MessageSerialNumberNoLayerRequest();
               _rollerMessageSerialNumberReq.DeviceType = _rxDatas.CodeDevice;
               _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageSerialNumberReq);
               _errorCode = _rollerError.error;
               UpdateProgressBar(33, "");
               if (_errorCode == _successCode)
               {
                  if (_rollerError.message != null)
                  {
                     MessageSerialNumberNoLayerResponce _rollerMessageSerialNumberResp = (MessageSerialNumberNoLayerResponce)_rollerError.message.Data;
                     UInt32 _newSerialNumber = _rollerMessageSerialNumberResp.SerialNumber;
                     // Zero adopts the device serial. Any other value must match it, with no flag
                     // to relax the check, or the run stops with 101.
                     if (_rxDatas.SerialNumber == 0)
                     {
                        _rxDatas.SerialNumber = _newSerialNumber;
                     }
                     else
                     {
                        if (_rxDatas.SerialNumber != _newSerialNumber)
                        {
                           _errorCode = 101; // ERROR CODE =101 - ERRORE 101 - n° di serie programmato diverso da quello ricevuto!
                        }
                     }
                  }
                  else
                  {
                     _errorCode = 252; // Timeout
                  }
               }

               #endregion

               #region Scarico i dati dalle tabelle ee

               // The post-load pass runs only with Completa true and a non-empty array, and only
               // if the serial step succeeded.
               if (isPostCarica && _rxDatasFromXpTx != null && _rxDatasFromXpTx.Length > 0)
               {
                  if (_errorCode == _successCode)
                  {
                     UpdateProgressBar(50, "");

                     // Spreads 35 points over the entries: 5 entries give 7 each, so progress goes
                     // 50, 57, 64, 71, 78.
                     float NewRecordValue = (Convert.ToSingle(35) / Convert.ToSingle(_rxDatasFromXpTx.Length));
                     MessageDownloadDataRxFromXpTxRequest _downloadRxFromXpTxReq = new MessageDownloadDataRxFromXpTxRequest();
                     // The loop stops at the first failed request because its condition also tests
                     // _errorCode.
                     for (int _i = 0; _i < _rxDatasFromXpTx.Length && _errorCode == _successCode; _i++)
                     {
                        // Entries with serial 0 send no request and are only counted: Flag 1
                        // counts as programmed, anything else as unknown.
                        if (_rxDatasFromXpTx[_i].SerialNumber != 0)
                        {
                           // Only entries with Flag 0 are written; entries already at 1 or 3 send
                           // nothing and end up in the "updated" figure.
                           if (_rxDatasFromXpTx[_i].Flag == 0)
                           {
                              _downloadRxFromXpTxReq.SerialNumber = _rxDatasFromXpTx[_i].SerialNumber;
                              _downloadRxFromXpTxReq.SubstituteCode = _rxDatasFromXpTx[_i].SubstituteCode;
                              _downloadRxFromXpTxReq.Counter = _rxDatasFromXpTx[_i].Counter;
                              _downloadRxFromXpTxReq.Frequence = _rxDatasFromXpTx[_i].Frequence;
                              _downloadRxFromXpTxReq.Name = _rxDatasFromXpTx[_i].Name;
                              _downloadRxFromXpTxReq.OutCode1 = _rxDatasFromXpTx[_i].OutCode1;
                              _downloadRxFromXpTxReq.OutCode2 = _rxDatasFromXpTx[_i].OutCode2;
                              _downloadRxFromXpTxReq.OutCode3 = _rxDatasFromXpTx[_i].OutCode3;
                              _downloadRxFromXpTxReq.OutCode4 = _rxDatasFromXpTx[_i].OutCode4;
                              _downloadRxFromXpTxReq.ComandType = _rxDatasFromXpTx[_i].ComandType;
                              _rollerError = RollerDriver.MessageDownloadDataRx(formMain.UsbPort, _downloadRxFromXpTxReq);
                              _errorCode = _rollerError.error;
                              if (_errorCode == _successCode)
                              {
                                 MessageDownloadDataRxFromXpTxResponce _dataRxFromXpTxRec = (MessageDownloadDataRxFromXpTxResponce)_rollerError.message.Data;
                                 // The entry is marked as written so a later run does not send it
                                 // again.
                                 _rxDatasFromXpTx[_i].Flag = 1; // nuovo Rx
                                 _rxDatasFromXpTx[_i].EePosition = _dataRxFromXpTxRec.EePosition;
                                 _rxDatasFromXpTx[_i].Counter = _dataRxFromXpTxRec.Counter; // serve per corretta memo ram
                                 numeroProgrammazioniEseguite = numeroProgrammazioniEseguite + 1;
                              }
                           }

                           // Checked after the write block. A successful write sets Flag to 1, so
                           // no entry is written and deleted in the same pass.
                           if (_rxDatasFromXpTx[_i].Flag == 2)
                           {
                              MessageCancelSerialNumberFromRxXpRequest _rollerMessageCancelSerialNumberReq = new MessageCancelSerialNumberFromRxXpRequest();
                              _rollerMessageCancelSerialNumberReq.DeviceType = _rxDatas.CodeDevice;
                              _rollerMessageCancelSerialNumberReq.SerialNumber = _rxDatasFromXpTx[_i].SerialNumber;
                              _rollerError = RollerDriver.MessageCancelSerialNumber(formMain.UsbPort, _rollerMessageCancelSerialNumberReq);
                              _errorCode = _rollerError.error;
                              if (_errorCode == _successCode)
                              {
                                 // Marked as deleted so the entry is not deleted again.
                                 _rxDatasFromXpTx[_i].Flag = 3;// Rx cancellato
                                 numeroCancellazioniEseguite = numeroCancellazioniEseguite + 1;
                              }
                           }
                           // Uses the zero-based index, so the first entry reports 50 and the last
                           // reports at most 85.
                           UpdateProgressBar(Convert.ToInt32(50 + NewRecordValue * _i), "");
                        }
                        else
                        {
                           if (_rxDatasFromXpTx[_i].Flag == 1)
                           {
                              numeroProgrammazioniEseguite = numeroProgrammazioniEseguite + 1;
                           }
                           else
                           {
                              numeroProgrammazioni = numeroProgrammazioni + 1;
                           }
                        }
                     }
                  }
               }

               #endregion

               #region Programmo il dispositivo

               // The RX's own setup is written last, after the stored records have been handled.
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(85, "");
                  // The custom write sends CodePlant, Typology and ProgressiveType. The standard
                  // write sends FromSerialNumber and ToSerialNumber instead.
                  if (_rxDatas.Custom)
                  {
                     MessageDownloadDataCustomRxRequest _rollerDataCustomRxReq = new MessageDownloadDataCustomRxRequest();
                     _rollerDataCustomRxReq.DelayOutTime = _rxDatas.DelayOutTime;
                     _rollerDataCustomRxReq.EnableButton = _rxDatas.EnableButton;
                     _rollerDataCustomRxReq.Frequence = _rxDatas.Frequence;
                     _rollerDataCustomRxReq.CodePlant = _rxDatas.CodePlant;
                     _rollerDataCustomRxReq.OutCode1 = _rxDatas.OutCode1;
                     _rollerDataCustomRxReq.OutCode2 = _rxDatas.OutCode2;
                     _rollerDataCustomRxReq.OutCode3 = _rxDatas.OutCode3;
                     _rollerDataCustomRxReq.OutCode4 = _rxDatas.OutCode4;
                     _rollerDataCustomRxReq.OutType1 = _rxDatas.OutType1;
                     _rollerDataCustomRxReq.OutType2 = _rxDatas.OutType2;
                     _rollerDataCustomRxReq.OutType3 = _rxDatas.OutType3;
                     _rollerDataCustomRxReq.OutType4 = _rxDatas.OutType4;
                     _rollerDataCustomRxReq.ProgressiveType = _rxDatas.ProgressiveType;
                     _rollerDataCustomRxReq.Typology = _rxDatas.Typology;

                     _rollerError = RollerDriver.MessageDownloadDataRx(formMain.UsbPort, _rollerDataCustomRxReq);
                     _errorCode = _rollerError.error;
                     if (_errorCode == _successCode)
                     {
                        // When the reply has no data, the Responce fields keep their previous
                        // values and the run still succeeds.
                        if (_rollerError.message.Data != null)
                        {
                           MessageDownloadDataCustomRxResponce _rollerDataCustomRxResp = (MessageDownloadDataCustomRxResponce)_rollerError.message.Data;
                           _rxDatas.ResponceOutType1 = _rollerDataCustomRxResp.OutType1;
                           _rxDatas.ResponceOutType2 = _rollerDataCustomRxResp.OutType2;
                           _rxDatas.ResponceOutType3 = _rollerDataCustomRxResp.OutType3;
                           _rxDatas.ResponceOutType4 = _rollerDataCustomRxResp.OutType4;
                        }
                     }
                  }
                  else
                  {
                     MessageDownloadDataStandardRxRequest _rollerDataStandRxReq = new MessageDownloadDataStandardRxRequest();
                     _rollerDataStandRxReq.DelayOutTime = _rxDatas.DelayOutTime;
                     _rollerDataStandRxReq.EnableButton = _rxDatas.EnableButton;
                     _rollerDataStandRxReq.Frequence = _rxDatas.Frequence;
                     _rollerDataStandRxReq.OutCode1 = _rxDatas.OutCode1;
                     _rollerDataStandRxReq.OutCode2 = _rxDatas.OutCode2;
                     _rollerDataStandRxReq.OutCode3 = _rxDatas.OutCode3;
                     _rollerDataStandRxReq.OutCode4 = _rxDatas.OutCode4;
                     _rollerDataStandRxReq.OutType1 = _rxDatas.OutType1;
                     _rollerDataStandRxReq.OutType2 = _rxDatas.OutType2;
                     _rollerDataStandRxReq.OutType3 = _rxDatas.OutType3;
                     _rollerDataStandRxReq.OutType4 = _rxDatas.OutType4;
                     _rollerDataStandRxReq.FromSerialNumber = _rxDatas.FromSerialNumber;
                     _rollerDataStandRxReq.ToSerialNumber = _rxDatas.ToSerialNumber;

                     _rollerError = RollerDriver.MessageDownloadDataRx(formMain.UsbPort, _rollerDataStandRxReq);
                     _errorCode = _rollerError.error;
                     if (_errorCode == _successCode)
                     {
                        if (_rollerError.message.Data != null)
                        {
                           MessageDownloadDataStandardRxResponce _rollerDataStandRxResp = (MessageDownloadDataStandardRxResponce)_rollerError.message.Data;
                           _rxDatas.ResponceOutType1 = _rollerDataStandRxResp.OutType1;
                           _rxDatas.ResponceOutType2 = _rollerDataStandRxResp.OutType2;
                           _rxDatas.ResponceOutType3 = _rollerDataStandRxResp.OutType3;
                           _rxDatas.ResponceOutType4 = _rollerDataStandRxResp.OutType4;
                        }
                     }
                  }
               }

               #endregion

               #region Disconnessione del devices

               // Unlink only after every earlier step succeeded.
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _rxDatas.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;
               }

               #endregion

               #region Risultato

               if (_errorCode == _successCode)
               {
                  #region Tutto OK

                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
                  // In post-load mode the result panel replaces the bar with the four figures.
                  if (isPostCarica)
                  {
                     UpdateResultPanel(numeroProgrammazioni.ToString(), numeroProgrammazioniEseguite.ToString(), (numeroCancellazioni - numeroProgrammazioni - numeroProgrammazioniEseguite - numeroCancellazioniEseguite).ToString(), numeroCancellazioniEseguite.ToString());
                  }

                  #endregion
               }
               #endregion

               #endregion
            }
            if (_errorCode != _successCode)
            {
               #region Errore

               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
               // On error the panel still appears in post-load mode, showing the counts reached
               // before the failure; entries that were never reached add to the "updated" figure.
               if (isPostCarica)
               {
                  UpdateResultPanel(numeroProgrammazioni.ToString(), numeroProgrammazioniEseguite.ToString(), (numeroCancellazioni - numeroProgrammazioni - numeroProgrammazioniEseguite - numeroCancellazioniEseguite).ToString(), numeroCancellazioniEseguite.ToString());
               }

               #endregion
            }
         }
         catch
         {
            _abort = true;
         }
      }

      /// <summary>
      /// Programmazione del RX Remoto
      /// </summary>
      private void DownloadRemoteTx()
      {
         // Programs a TX from _txDatas. The layered serial request is sent first, then one or two
         // TX writes, custom or standard depending on Custom and EnableLayer, then an unlink.
         // Progress goes 2, 25, 33, 50, 99 and 100.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Stabilisco il seriale

               UpdateProgressBar(25, "");

               #region Ricevo il seriale dal device
               RollerMessageWithCodeError _rollerError;
               // Uses the layered request, so the reply carries both the serial and the counter
               // for the chosen layer.
               MessageSerialNumberLayerRequest _rollerMessageSerialNumberReq = new MessageSerialNumberLayerRequest();
               _rollerMessageSerialNumberReq.DeviceType = _txDatas.CodeDevice;
               _rollerMessageSerialNumberReq.Layer = _txDatas.Layer;
               _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageSerialNumberReq);
               _errorCode = _rollerError.error;
               UpdateProgressBar(33, "");
               if (_errorCode == _successCode)
               {
                  if (_rollerError.message != null)
                  {
                     MessageSerialNumberLayerResponce _rollerMessageSerialNumberResp = (MessageSerialNumberLayerResponce)_rollerError.message.Data;
                     UInt32 _newSerialNumber = _rollerMessageSerialNumberResp.SerialNumber;
                     // Zero adopts the device serial together with its counter.
                     if (_txDatas.SerialNumber == 0)
                     {
                        _txDatas.SerialNumber = _newSerialNumber;
                        _txDatas.Counter = _rollerMessageSerialNumberResp.Counter;
                     }
                     else
                     {
                        // A mismatch fails with 101 only when NumeroSerialeAutomatico is true.
                        // Otherwise, for example with caller serial 500 and device serial 600, the
                        // run goes on and programs 500.
                        if (_txDatas.SerialNumber != _newSerialNumber && _txDatas.NumeroSerialeAutomatico == true)
                        {
                           _errorCode = 101; // ERROR CODE =101 - ERRORE 101 - n° di serie programmato diverso da quello ricevuto!
                        }
                        else
                        {
                           _txDatas.Counter = _rollerMessageSerialNumberResp.Counter;
                        }
                     }
                  }
                  else
                  {
                     _errorCode = 252; // Timeout
                  }
               }
               #endregion

               #region Programmo il dispositivo
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(50, "");
                  // The custom request adds CodePlant and the per-channel type and progressive
                  // fields on top of the standard fields.
                  if (_txDatas.Custom)
                  {
                     MessageDownloadDataCustomTxRequest _rollerDataCustomTxReq = new MessageDownloadDataCustomTxRequest();
                     _rollerDataCustomTxReq.SerialNumber = _txDatas.SerialNumber;
                     _rollerDataCustomTxReq.SubstituteCode = _txDatas.SubstituteCode;
                     _rollerDataCustomTxReq.CodePlant = _txDatas.CodePlant;
                     _rollerDataCustomTxReq.Frequence = _txDatas.Frequence;
                     _rollerDataCustomTxReq.Layer = _txDatas.Layer;
                     _rollerDataCustomTxReq.OutChannel1 = _txDatas.OutChannel1;
                     _rollerDataCustomTxReq.OutChannel2 = _txDatas.OutChannel2;
                     _rollerDataCustomTxReq.OutChannel3 = _txDatas.OutChannel3;
                     _rollerDataCustomTxReq.OutChannel4 = _txDatas.OutChannel4;
                     _rollerDataCustomTxReq.ProgressiveTypeChannel1 = _txDatas.ProgressiveTypeChannel1;
                     _rollerDataCustomTxReq.ProgressiveTypeChannel2 = _txDatas.ProgressiveTypeChannel2;
                     _rollerDataCustomTxReq.ProgressiveTypeChannel3 = _txDatas.ProgressiveTypeChannel3;
                     _rollerDataCustomTxReq.ProgressiveTypeChannel4 = _txDatas.ProgressiveTypeChannel4;
                     _rollerDataCustomTxReq.TypeChannel1 = _txDatas.TypeChannel1;
                     _rollerDataCustomTxReq.TypeChannel2 = _txDatas.TypeChannel2;
                     _rollerDataCustomTxReq.TypeChannel3 = _txDatas.TypeChannel3;
                     _rollerDataCustomTxReq.TypeChannel4 = _txDatas.TypeChannel4;
                     _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataCustomTxReq);
                     _errorCode = _rollerError.error;
                     // With EnableLayer false, a successful first write is repeated with Layer set
                     // to 2, so layer 2 receives the same record; if Layer was already 2, that
                     // layer is simply written twice.
                     if (_txDatas.EnableLayer == false)
                     {
                        if (_errorCode == _successCode)
                        {
                           _rollerDataCustomTxReq.Layer = 2;
                           _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataCustomTxReq);
                           _errorCode = _rollerError.error;
                        }
                     }
                  }
                  else
                  {
                     MessageDownloadDataStandardTxRequest _rollerDataStandTxReq = new MessageDownloadDataStandardTxRequest();
                     _rollerDataStandTxReq.SerialNumber = _txDatas.SerialNumber;
                     _rollerDataStandTxReq.SubstituteCode = _txDatas.SubstituteCode;
                     _rollerDataStandTxReq.Frequence = _txDatas.Frequence;
                     _rollerDataStandTxReq.Layer = _txDatas.Layer;
                     _rollerDataStandTxReq.OutChannel1 = _txDatas.OutChannel1;
                     _rollerDataStandTxReq.OutChannel2 = _txDatas.OutChannel2;
                     _rollerDataStandTxReq.OutChannel3 = _txDatas.OutChannel3;
                     _rollerDataStandTxReq.OutChannel4 = _txDatas.OutChannel4;
                     _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataStandTxReq);
                     _errorCode = _rollerError.error;
                     // Same second write to layer 2 for the standard request.
                     if (_txDatas.EnableLayer == false)
                     {
                        if (_errorCode == _successCode)
                        {
                           _rollerDataStandTxReq.Layer = 2;
                           _rollerError = RollerDriver.MessageDownloadDataTx(formMain.UsbPort, _rollerDataStandTxReq);
                           _errorCode = _rollerError.error;
                        }
                     }
                  }
               }
               #endregion

               #region Disconnessione del devices
               // Unlink only after the writes succeeded.
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _txDatas.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;
               }
               #endregion

               #region Risultato
               if (_errorCode == _successCode)
               {
                  // Marked as programmed only once the write and the unlink have both succeeded.
                  _txDatas.Programmato = true;
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }
               #endregion

               #endregion
            }
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }

      /// <summary>
      /// Programmazione della scheda
      /// </summary>
      private void DownloadCard()
      {
         // Programs a card from _cardDatas: serial check, then one custom or standard card write,
         // then completion. Progress goes 2, 25, 33, 50 and 100.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Stabilisco il seriale

               UpdateProgressBar(25, "");

               #region Ricevo il seriale dal device
               RollerMessageWithCodeError _rollerError;
               // Card serials are read with the plain no-layer request.
               MessageSerialNumberNoLayerRequest _rollerMessageSerialNumberReq = new MessageSerialNumberNoLayerRequest();
               _rollerMessageSerialNumberReq.DeviceType = _cardDatas.CodeDevice;
               _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageSerialNumberReq);
               _errorCode = _rollerError.error;
               UpdateProgressBar(33, "");
               if (_errorCode == _successCode)
               {
                  if (_rollerError.message != null)
                  {
                     MessageSerialNumberNoLayerResponce _rollerMessageSerialNumberResp = (MessageSerialNumberNoLayerResponce)_rollerError.message.Data;
                     UInt32 _newSerialNumber = _rollerMessageSerialNumberResp.SerialNumber;
                     if (_cardDatas.SerialNumber == 0)
                     {
                        _cardDatas.SerialNumber = _newSerialNumber;
                     }
                     else
                     {
                        // As for the TX, a differing serial fails with 101 only when
                        // NumeroSerialeAutomatico is true; otherwise the caller's serial is
                        // written.
                        if (_cardDatas.SerialNumber != _newSerialNumber && _cardDatas.NumeroSerialeAutomatico == true)
                        {
                           _errorCode = 101; // ERROR CODE =101 - ERRORE 101 - n° di serie programmato diverso da quello ricevuto!
                        }
                     }
                  }
                  else
                  {
                     _errorCode = 252; // Timeout
                  }
               }
               #endregion

               #region Programmo il dispositivo
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(50, "");
                  // The custom card write sends CodePlant. The standard write sends ComandType
                  // instead.
                  if (_cardDatas.Custom)
                  {
                     MessageDownloadDataCustomCardRequest _rollerDataCustomCardReq = new MessageDownloadDataCustomCardRequest();
                     _rollerDataCustomCardReq.SerialNumber = _cardDatas.SerialNumber;
                     _rollerDataCustomCardReq.SubstituteCode = _cardDatas.SubstituteCode;
                     _rollerDataCustomCardReq.CodePlant = _cardDatas.CodePlant;
                     _rollerError = RollerDriver.MessageDownloadDataCard(formMain.UsbPort, _rollerDataCustomCardReq);
                     _errorCode = _rollerError.error;
                  }
                  else
                  {
                     MessageDownloadDataStandardCardRequest _rollerDataStandCardReq = new MessageDownloadDataStandardCardRequest();
                     _rollerDataStandCardReq.ComandType = _cardDatas.ComandType;
                     _rollerDataStandCardReq.SerialNumber = _cardDatas.SerialNumber;
                     _rollerDataStandCardReq.SubstituteCode = _cardDatas.SubstituteCode;
                     _rollerError = RollerDriver.MessageDownloadDataCard(formMain.UsbPort, _rollerDataStandCardReq);
                     _errorCode = _rollerError.error;
                  }
               }
               #endregion

               #region Risultato
               // Completion follows the card write directly, with no UnLinkDevice request in this
               // method.
               if (_errorCode == _successCode)
               {
                  _cardDatas.Programmato = true;
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }
               #endregion

               #endregion
            }
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }

      /// <summary>
      /// Programmazione delle tastiere singole.
      /// </summary>
      private void DownloadTastiera()
      {
         // Both modes are read before try, so they stay fixed for the whole run.
         bool isPostCarica = _tastieraDatas.Completa;
         bool isNoBase = _tastieraDatas.NoBase;
         try
         {
            UpdateProgressBar(2, "");

            RollerMessageWithCodeError _rollerError;
            // numeroProgrammazioni is never incremented in this method, so the panel's first
            // figure is always 0 here.
            int numeroProgrammazioni = 0;
            int numeroProgrammazioniEseguite = 0;
            int numeroCancellazioni = 0;
            int numeroCancellazioniEseguite = 0;
            if (isPostCarica && _tastieraDatasFromUsers != null)
            {
               // Total number of user entries; "updated" is this total minus the programmed and
               // deleted counts.
               numeroCancellazioni = _tastieraDatasFromUsers.Length;
            }
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Stabilisco il seriale

               UpdateProgressBar(25, "");

               #region Ricevo il seriale dal device

               // Keyboards are read with the counter variant of the no-layer request.
               MessageSerialNumberNoLayerCounterRequest _rollerMessageSerialNumberReq = new MessageSerialNumberNoLayerCounterRequest();
               _rollerMessageSerialNumberReq.DeviceType = _tastieraDatas.CodeDevice;
               _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageSerialNumberReq);
               _errorCode = _rollerError.error;
               UpdateProgressBar(33, "");
               if (_errorCode == _successCode)
               {
                  if (_rollerError.message != null)
                  {
                     MessageSerialNumberNoLayerCounterResponce _rollerMessageNolayerCounterSerialNumberResp = (MessageSerialNumberNoLayerCounterResponce)_rollerError.message.Data;
                     UInt32 _newSerialNumber = _rollerMessageNolayerCounterSerialNumberResp.SerialNumber;
                     // Zero adopts the device serial; any other value must match or the run fails
                     // with 101.
                     if (_tastieraDatas.SerialNumber == 0)
                     {
                        _tastieraDatas.SerialNumber = _newSerialNumber;
                     }
                     else
                     {
                        if (_tastieraDatas.SerialNumber != _newSerialNumber)
                        {
                           _errorCode = 101; // ERROR CODE =101 - ERRORE 101 - n° di serie programmato diverso da quello ricevuto!
                        }
                     }
                  }
                  else
                  {
                     _errorCode = 252; // Timeout
                  }
               }

               #endregion
               #region Programmo le tastiere/radiocomandi
               // The per-user pass runs only in post-load mode with a non-empty list, after a
               // successful serial read.
               if (isPostCarica && _tastieraDatasFromUsers != null && _tastieraDatasFromUsers.Length > 0)
               {
                  if (_errorCode == _successCode)
                  {
                     UpdateProgressBar(50, "");

                     // Same 35-point spread: 7 users give 5 points each, so progress ends at 80.
                     float NewRecordValue = (Convert.ToSingle(35) / Convert.ToSingle(_tastieraDatasFromUsers.Length));
                     MessageDownloadDataStandardKeyRadioRequest _rollerDownloadKeyRadioReq = new MessageDownloadDataStandardKeyRadioRequest();
                     // Stops at the first failed request because the condition also tests
                     // _errorCode.
                     for (int _i = 0; _i < _tastieraDatasFromUsers.Length && _errorCode == _successCode; _i++)
                     {
                        // Every entry except Flag 2 is written, including entries already marked 1
                        // or 3; the serial number is not checked.
                        if (_tastieraDatasFromUsers[_i].Flag != 2)
                        {
                           _rollerDownloadKeyRadioReq.Frequence = _tastieraDatasFromUsers[_i].Frequence;
                           _rollerDownloadKeyRadioReq.Name = _tastieraDatasFromUsers[_i].Name;
                           _rollerDownloadKeyRadioReq.EnableButton1 = _tastieraDatasFromUsers[_i].EnableButton1;
                           _rollerDownloadKeyRadioReq.EnableButton2 = _tastieraDatasFromUsers[_i].EnableButton2;
                           _rollerDownloadKeyRadioReq.EnableButton3 = _tastieraDatasFromUsers[_i].EnableButton3;
                           _rollerDownloadKeyRadioReq.EnableButton4 = _tastieraDatasFromUsers[_i].EnableButton4;
                           _rollerDownloadKeyRadioReq.EnableButton5 = _tastieraDatasFromUsers[_i].EnableButton5;
                           _rollerDownloadKeyRadioReq.EnableButton6 = _tastieraDatasFromUsers[_i].EnableButton6;
                           _rollerDownloadKeyRadioReq.EnableButton7 = _tastieraDatasFromUsers[_i].EnableButton7;
                           _rollerDownloadKeyRadioReq.EnableButton8 = _tastieraDatasFromUsers[_i].EnableButton8;
                           _rollerDownloadKeyRadioReq.EnableButton9 = _tastieraDatasFromUsers[_i].EnableButton9;
                           _rollerDownloadKeyRadioReq.Password = _tastieraDatasFromUsers[_i].Password;
                           _rollerDownloadKeyRadioReq.UserId = _tastieraDatasFromUsers[_i].UserId;
                           // One request per user, carrying UserId, Password, Name, Frequence and
                           // the nine button enables.
                           _rollerError = RollerDriver.MessageDownloadKeyRadio(formMain.UsbPort, _rollerDownloadKeyRadioReq);
                           _errorCode = _rollerError.error;
                           if (_errorCode == _successCode)
                           {
                              MessageDownloadDataStandardKeyRadioResponce _dataKeyRadioRec = (MessageDownloadDataStandardKeyRadioResponce)_rollerError.message.Data;
                              // Marked as written once the device accepted it.
                              _tastieraDatasFromUsers[_i].Flag = 1; // Nuova tastiera
                              numeroProgrammazioniEseguite = numeroProgrammazioniEseguite + 1;
                           }
                        }
                        else
                        {
                           // Flag 2 entries are deleted by UserId on the keyboard's own device
                           // type.
                           MessageCancelUserFromKeyRadioRequest _rollerMessageCancelUserFromKeyRadioReq = new MessageCancelUserFromKeyRadioRequest();
                           _rollerMessageCancelUserFromKeyRadioReq.DeviceType = _tastieraDatas.CodeDevice;
                           _rollerMessageCancelUserFromKeyRadioReq.UserId = _tastieraDatasFromUsers[_i].UserId;
                           _rollerError = RollerDriver.MessageCancelUser(formMain.UsbPort, _rollerMessageCancelUserFromKeyRadioReq);
                           _errorCode = _rollerError.error;
                           if (_errorCode == _successCode)
                           {
                              // Marked as deleted so the caller can remove the entry.
                              _tastieraDatasFromUsers[_i].Flag = 3;// Utente cancellato
                              numeroCancellazioniEseguite = numeroCancellazioniEseguite + 1;
                           }
                        }
                        UpdateProgressBar(Convert.ToInt32(50 + NewRecordValue * _i), "");
                     }
                  }
               }

               #endregion
               #region Programmo eventuale tastiera anonima
               // With NoBase true the keyboard's own setup is not written and the run goes
               // straight to unlink.
               if (_errorCode == _successCode && !isNoBase)
               {
                  UpdateProgressBar(90, "");
                  if (_tastieraDatas.Custom)
                  {
                     // The custom request adds CodePlant and the nine Typology and ProgressiveType
                     // pairs to the standard fields.
                     MessageDownloadCustomKeyRadioRequest _rollerDownloadCustomKeyRadioReq = new MessageDownloadCustomKeyRadioRequest();
                     _rollerDownloadCustomKeyRadioReq.ComandType = _tastieraDatas.ComandType;
                     _rollerDownloadCustomKeyRadioReq.EnableButton = _tastieraDatas.EnableButton;
                     _rollerDownloadCustomKeyRadioReq.Frequence = _tastieraDatas.Frequence;
                     _rollerDownloadCustomKeyRadioReq.CodePlant = _tastieraDatas.CodePlant;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode1 = _tastieraDatas.ButtonCode1;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode2 = _tastieraDatas.ButtonCode2;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode3 = _tastieraDatas.ButtonCode3;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode4 = _tastieraDatas.ButtonCode4;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode5 = _tastieraDatas.ButtonCode5;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode6 = _tastieraDatas.ButtonCode6;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode7 = _tastieraDatas.ButtonCode7;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode8 = _tastieraDatas.ButtonCode8;
                     _rollerDownloadCustomKeyRadioReq.ButtonCode9 = _tastieraDatas.ButtonCode9;
                     _rollerDownloadCustomKeyRadioReq.PowerSupply = _tastieraDatas.PowerSupply;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType1 = _tastieraDatas.ProgressiveType1;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType2 = _tastieraDatas.ProgressiveType2;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType3 = _tastieraDatas.ProgressiveType3;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType4 = _tastieraDatas.ProgressiveType4;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType5 = _tastieraDatas.ProgressiveType5;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType6 = _tastieraDatas.ProgressiveType6;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType7 = _tastieraDatas.ProgressiveType7;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType8 = _tastieraDatas.ProgressiveType8;
                     _rollerDownloadCustomKeyRadioReq.ProgressiveType9 = _tastieraDatas.ProgressiveType9;
                     _rollerDownloadCustomKeyRadioReq.Typology1 = _tastieraDatas.Typology1;
                     _rollerDownloadCustomKeyRadioReq.Typology2 = _tastieraDatas.Typology2;
                     _rollerDownloadCustomKeyRadioReq.Typology3 = _tastieraDatas.Typology3;
                     _rollerDownloadCustomKeyRadioReq.Typology4 = _tastieraDatas.Typology4;
                     _rollerDownloadCustomKeyRadioReq.Typology5 = _tastieraDatas.Typology5;
                     _rollerDownloadCustomKeyRadioReq.Typology6 = _tastieraDatas.Typology6;
                     _rollerDownloadCustomKeyRadioReq.Typology7 = _tastieraDatas.Typology7;
                     _rollerDownloadCustomKeyRadioReq.Typology8 = _tastieraDatas.Typology8;
                     _rollerDownloadCustomKeyRadioReq.Typology9 = _tastieraDatas.Typology9;
                     _rollerDownloadCustomKeyRadioReq.RangeFrom = _tastieraDatas.RangeFrom;
                     _rollerDownloadCustomKeyRadioReq.RangeTo = _tastieraDatas.RangeTo;
                     _rollerDownloadCustomKeyRadioReq.RangePassword = _tastieraDatas.RangePassword;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode1 = _tastieraDatas.RangeButtonCode1;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode2 = _tastieraDatas.RangeButtonCode2;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode3 = _tastieraDatas.RangeButtonCode3;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode4 = _tastieraDatas.RangeButtonCode4;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode5 = _tastieraDatas.RangeButtonCode5;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode6 = _tastieraDatas.RangeButtonCode6;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode7 = _tastieraDatas.RangeButtonCode7;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode8 = _tastieraDatas.RangeButtonCode8;
                     _rollerDownloadCustomKeyRadioReq.RangeButtonCode9 = _tastieraDatas.RangeButtonCode9;

                     _rollerError = RollerDriver.MessageDownloadKeyRadio(formMain.UsbPort, _rollerDownloadCustomKeyRadioReq);
                     _errorCode = _rollerError.error;
                     // The range the device reports back is stored only when a reply message is
                     // present.
                     if (_errorCode == _successCode)
                     {
                        if (_rollerError.message != null)
                        {
                           MessageDownloadCustomKeyRadioResponce _rollerDownloadCustomKeyRadioResp = (MessageDownloadCustomKeyRadioResponce)_rollerError.message.Data;
                           _tastieraDatas.ReturnRangeFrom = _rollerDownloadCustomKeyRadioResp.RangeFrom;
                           _tastieraDatas.ReturnRangeTo = _rollerDownloadCustomKeyRadioResp.RangeTo;
                        }
                     }
                  }
                  else
                  {
                     // The standard request sends the same button codes, power supply and range
                     // data without CodePlant or the output types.
                     MessageDownloadStandardKeyRadioRequest _rollerDownloadStandKeyRadioReq = new MessageDownloadStandardKeyRadioRequest();
                     _rollerDownloadStandKeyRadioReq.ComandType = _tastieraDatas.ComandType;
                     _rollerDownloadStandKeyRadioReq.EnableButton = _tastieraDatas.EnableButton;
                     _rollerDownloadStandKeyRadioReq.Frequence = _tastieraDatas.Frequence;
                     _rollerDownloadStandKeyRadioReq.ButtonCode1 = _tastieraDatas.ButtonCode1;
                     _rollerDownloadStandKeyRadioReq.ButtonCode2 = _tastieraDatas.ButtonCode2;
                     _rollerDownloadStandKeyRadioReq.ButtonCode3 = _tastieraDatas.ButtonCode3;
                     _rollerDownloadStandKeyRadioReq.ButtonCode4 = _tastieraDatas.ButtonCode4;
                     _rollerDownloadStandKeyRadioReq.ButtonCode5 = _tastieraDatas.ButtonCode5;
                     _rollerDownloadStandKeyRadioReq.ButtonCode6 = _tastieraDatas.ButtonCode6;
                     _rollerDownloadStandKeyRadioReq.ButtonCode7 = _tastieraDatas.ButtonCode7;
                     _rollerDownloadStandKeyRadioReq.ButtonCode8 = _tastieraDatas.ButtonCode8;
                     _rollerDownloadStandKeyRadioReq.ButtonCode9 = _tastieraDatas.ButtonCode9;
                     _rollerDownloadStandKeyRadioReq.PowerSupply = _tastieraDatas.PowerSupply;
                     _rollerDownloadStandKeyRadioReq.RangeFrom = _tastieraDatas.RangeFrom;
                     _rollerDownloadStandKeyRadioReq.RangeTo = _tastieraDatas.RangeTo;
                     _rollerDownloadStandKeyRadioReq.RangePassword = _tastieraDatas.RangePassword;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode1 = _tastieraDatas.RangeButtonCode1;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode2 = _tastieraDatas.RangeButtonCode2;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode3 = _tastieraDatas.RangeButtonCode3;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode4 = _tastieraDatas.RangeButtonCode4;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode5 = _tastieraDatas.RangeButtonCode5;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode6 = _tastieraDatas.RangeButtonCode6;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode7 = _tastieraDatas.RangeButtonCode7;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode8 = _tastieraDatas.RangeButtonCode8;
                     _rollerDownloadStandKeyRadioReq.RangeButtonCode9 = _tastieraDatas.RangeButtonCode9;

                     _rollerError = RollerDriver.MessageDownloadKeyRadio(formMain.UsbPort, _rollerDownloadStandKeyRadioReq);
                     _errorCode = _rollerError.error;
                     if (_errorCode == _successCode)
                     {
                        if (_rollerError.message != null)
                        {
                           MessageDownloadStandardKeyRadioResponce _rollerDownloadStandKeyRadioResp = (MessageDownloadStandardKeyRadioResponce)_rollerError.message.Data;
                           _tastieraDatas.ReturnRangeFrom = _rollerDownloadStandKeyRadioResp.RangeFrom;
                           _tastieraDatas.ReturnRangeTo = _rollerDownloadStandKeyRadioResp.RangeTo;
                        }
                     }
                  }
               }
               #endregion
               #region Disconnessione del devices

               // Unlink only when every earlier step succeeded.
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _tastieraDatas.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;
               }

               #endregion
               #region Risultato

               if (_errorCode == _successCode)
               {
                  #region Tutto OK
                  // Set after the unlink succeeds, whether or not the base write ran.
                  _tastieraDatas.Programmato = true;
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
                  // The panel is shown only in post-load mode and only when the base keyboard was
                  // part of the run.
                  if (isPostCarica && !isNoBase)
                  {
                     UpdateResultPanel(numeroProgrammazioni.ToString(), numeroProgrammazioniEseguite.ToString(), (numeroCancellazioni - numeroProgrammazioni - numeroProgrammazioniEseguite - numeroCancellazioniEseguite).ToString(), numeroCancellazioniEseguite.ToString());
                  }
                  #endregion
               }
               #endregion

               #endregion
            }
            if (_errorCode != _successCode)
            {
               #region Errore

               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
               // On error the panel shows the counts reached so far, under the same NoBase
               // condition.
               if (isPostCarica && !isNoBase)
               {
                  UpdateResultPanel(numeroProgrammazioni.ToString(), numeroProgrammazioniEseguite.ToString(), (numeroCancellazioni - numeroProgrammazioni - numeroProgrammazioniEseguite - numeroCancellazioniEseguite).ToString(), numeroCancellazioniEseguite.ToString());
               }

               #endregion
            }
         }
         catch
         {
            _abort = true;
         }
      }

      /// <summary>
      /// Programmazione del Xp.
      /// </summary>
      private void DownloadXp()
      {
         // Read before try so the mode stays fixed for the whole run.
         bool isPostCarica = _xpDatas.Completa;
         try
         {
            UpdateProgressBar(2, "");

            RollerMessageWithCodeError _rollerError;
            int numeroProgrammazioni = 0;
            int numeroProgrammazioniEseguite = 0;
            int numeroCancellazioni = 0;
            int numeroCancellazioniEseguite = 0;
            if (isPostCarica && _xpDatasFromCard != null)
            {
               // Total number of card entries, the base of the "updated" figure.
               numeroCancellazioni = _xpDatasFromCard.Length;
            }
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               #region Stabilisco il seriale

               UpdateProgressBar(25, "");

               #region Ricevo il seriale dal device

               // XP serials are read with the counter variant of the no-layer request.
               MessageSerialNumberNoLayerCounterRequest _rollerMessageNolayerSerialNumberReq = new MessageSerialNumberNoLayerCounterRequest();
               _rollerMessageNolayerSerialNumberReq.DeviceType = _xpDatas.CodeDevice;
               _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageNolayerSerialNumberReq);
               _errorCode = _rollerError.error;
               UpdateProgressBar(33, "");
               if (_errorCode == _successCode)
               {
                  if (_rollerError.message != null)
                  {
                     MessageSerialNumberNoLayerCounterResponce _rollerMessageNoLayerSerialNumberResp = (MessageSerialNumberNoLayerCounterResponce)_rollerError.message.Data;
                     UInt32 _newSerialNumber = _rollerMessageNoLayerSerialNumberResp.SerialNumber;
                     // Zero adopts the device serial; any other value must match or the run fails
                     // with 101.
                     if (_xpDatas.SerialNumber == 0)
                     {
                        _xpDatas.SerialNumber = _newSerialNumber;
                     }
                     else
                     {
                        if (_xpDatas.SerialNumber != _newSerialNumber)
                        {
                           _errorCode = 101; // ERROR CODE =101 - ERRORE 101 - n° di serie programmato diverso da quello ricevuto!
                        }
                     }
                  }
                  else
                  {
                     _errorCode = 252; // Timeout
                  }
               }

               #endregion

               #region Scarico i dati dalla scheda

               // In post-load mode the array must not be null: its Length is read here directly,
               // and a null value throws into the catch, which only sets _abort.
               if (isPostCarica && _xpDatasFromCard.Length > 0)
               {
                  if (_errorCode == _successCode)
                  {
                     UpdateProgressBar(50, "");

                     // 35 points over the entries, for example 4 entries give 8.75 each, so index
                     // 3 shows Convert.ToInt32(76.25) = 76.
                     float NewRecordValue = (Convert.ToSingle(35) / Convert.ToSingle(_xpDatasFromCard.Length));
                     MessageDownloadDataXpFromCardRequest _rollerXpFromCardReq = new MessageDownloadDataXpFromCardRequest();
                     // The loop runs over every entry whatever the results, so _errorCode after
                     // the loop reflects the last request sent.
                     for (int _i = 0; _i < _xpDatasFromCard.Length; _i++)
                     {
                        // Entries with serial 0 are only counted: Flag 1 as programmed, anything
                        // else as unknown.
                        if (_xpDatasFromCard[_i].SerialNumber != 0)
                        {
                           // Flag 2 entries are cancelled by serial on the XP's device type and
                           // become 3.
                           if (_xpDatasFromCard[_i].Flag == 2)
                           {
                              MessageCancelSerialNumberFromRxXpRequest _rollerMessageCancelSerialNumberReq = new MessageCancelSerialNumberFromRxXpRequest();
                              _rollerMessageCancelSerialNumberReq.DeviceType = _xpDatas.CodeDevice;
                              _rollerMessageCancelSerialNumberReq.SerialNumber = _xpDatasFromCard[_i].SerialNumber;
                              _rollerError = RollerDriver.MessageCancelSerialNumber(formMain.UsbPort, _rollerMessageCancelSerialNumberReq);
                              _errorCode = _rollerError.error;
                              if (_errorCode == _successCode)
                              {
                                 _xpDatasFromCard[_i].Flag = 3;// Xp cancellato
                                 numeroCancellazioniEseguite = numeroCancellazioniEseguite + 1;
                              }
                           }
                           else
                           {
                              // Every other non-zero-serial entry (Flag 0, 1 or 3) is written and
                              // becomes 1.
                              _rollerXpFromCardReq.SerialNumber = _xpDatasFromCard[_i].SerialNumber;
                              _rollerXpFromCardReq.SubstituteCode = _xpDatasFromCard[_i].SubstituteCode;
                              _rollerXpFromCardReq.Frequence = _xpDatasFromCard[_i].Frequence;
                              _rollerXpFromCardReq.Name = _xpDatasFromCard[_i].Name;
                              _rollerXpFromCardReq.ComandType = _xpDatasFromCard[_i].ComandType;
                              _rollerError = RollerDriver.MessageDownloadDataXp(formMain.UsbPort, _rollerXpFromCardReq);
                              _errorCode = _rollerError.error;
                              if (_errorCode == _successCode)
                              {
                                 MessageDownloadDataXpFromCardResponce _rollerXpFromCardResp = (MessageDownloadDataXpFromCardResponce)_rollerError.message.Data;
                                 _xpDatasFromCard[_i].Flag = 1; // Nuovo xp
                                 // Stores where the XP placed this serial so the caller can show
                                 // it.
                                 _xpDatasFromCard[_i].EePosition = _rollerXpFromCardResp.EePosition;
                                 numeroProgrammazioniEseguite = numeroProgrammazioniEseguite + 1;
                              }
                           }
                           UpdateProgressBar(Convert.ToInt32(50 + NewRecordValue * _i), "");
                        }
                        else
                        {
                           if (_xpDatasFromCard[_i].Flag == 1)
                           {
                              numeroProgrammazioniEseguite = numeroProgrammazioniEseguite + 1;
                           }
                           else
                           {
                              numeroProgrammazioni = numeroProgrammazioni + 1;
                           }
                        }
                     }
                  }
               }

               #endregion

               #region Programmo il dispositivo
               // The XP's own setup is written last, at 90%.
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(90, "");
                  // The custom write sends CodePlant, ProgressiveType and Typology. The standard
                  // write sends the From/To serial range.
                  if (_xpDatas.Custom)
                  {
                     MessageDownloadDataCustomXpRequest _rollerCustomDownloadDataXpReq = new MessageDownloadDataCustomXpRequest();
                     _rollerCustomDownloadDataXpReq.EnableButton = _xpDatas.EnableButton;
                     _rollerCustomDownloadDataXpReq.Frequence = _xpDatas.Frequence;
                     _rollerCustomDownloadDataXpReq.CodePlant = _xpDatas.CodePlant;
                     _rollerCustomDownloadDataXpReq.OutCode = _xpDatas.OutCode;
                     _rollerCustomDownloadDataXpReq.ProgressiveType = _xpDatas.ProgressiveType;
                     _rollerCustomDownloadDataXpReq.Typology = _xpDatas.Typology;

                     _rollerError = RollerDriver.MessageDownloadDataXp(formMain.UsbPort, _rollerCustomDownloadDataXpReq);
                     _errorCode = _rollerError.error;
                  }
                  else
                  {
                     MessageDownloadDataStandardXpRequest _rollerStandardDownloadDataXpReq = new MessageDownloadDataStandardXpRequest();
                     _rollerStandardDownloadDataXpReq.Frequence = _xpDatas.Frequence;
                     _rollerStandardDownloadDataXpReq.OutCode = _xpDatas.OutCode;
                     _rollerStandardDownloadDataXpReq.FromSerialNumber = _xpDatas.FromSerialNumber;
                     _rollerStandardDownloadDataXpReq.ToSerialNumber = _xpDatas.ToSerialNumber;
                     _rollerStandardDownloadDataXpReq.EnableButton = _xpDatas.EnableButton;

                     _rollerError = RollerDriver.MessageDownloadDataXp(formMain.UsbPort, _rollerStandardDownloadDataXpReq);
                     _errorCode = _rollerError.error;
                  }
               }
               #endregion

               #region Disconnessione del devices

               // Unlink only after a successful final write.
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _xpDatas.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;
               }

               #endregion

               #region Risultato

               if (_errorCode == _successCode)
               {
                  #region Tutto OK

                  // Marked as programmed only on full success.
                  _xpDatas.Programmato = true;
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
                  // Post-load mode shows the four figures in place of the bar.
                  if (isPostCarica)
                  {
                     UpdateResultPanel(numeroProgrammazioni.ToString(), numeroProgrammazioniEseguite.ToString(), (numeroCancellazioni - numeroProgrammazioni - numeroProgrammazioniEseguite - numeroCancellazioniEseguite).ToString(), numeroCancellazioniEseguite.ToString());
                  }

                  #endregion
               }
               #endregion

               #endregion
            }
            if (_errorCode != _successCode)
            {
               #region Errore

               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
               // On error the panel still shows the partial counts in post-load mode.
               if (isPostCarica)
               {
                  UpdateResultPanel(numeroProgrammazioni.ToString(), numeroProgrammazioniEseguite.ToString(), (numeroCancellazioni - numeroProgrammazioni - numeroProgrammazioniEseguite - numeroCancellazioniEseguite).ToString(), numeroCancellazioniEseguite.ToString());
               }

               #endregion
            }
         }
         catch
         {
            _abort = true;
         }
      }

      /// <summary>
      /// Programmazione dell'Rx con i dati degli Xp/Tx.
      /// </summary>
      private void DownloadRxDataFromXpTx()
      {
         // Writes the Flag 0 entries of _rxDatasFromXpTx to the connected RX, with no serial
         // check, no final setup write and no result panel. The array must contain at least one
         // element, because element 0 supplies the device type.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               UpdateProgressBar(50, "");
               #region Send dei dati

               RollerMessageWithCodeError _rollerError;

               MessageRecordsInMemoryRequest _rollerRecordsInMemoryReq = new MessageRecordsInMemoryRequest();
               // The record-count request with command type 237 is sent first; only its error code
               // is checked.
               _rollerRecordsInMemoryReq.ComandType = 237;
               _rollerRecordsInMemoryReq.DeviceType = _rxDatasFromXpTx[0].CodeDevice;
               _rollerError = RollerDriver.MessageRecordsInMemory(formMain.UsbPort, _rollerRecordsInMemoryReq);
               _errorCode = _rollerError.error;
               if (_errorCode == _successCode)
               {
                  MessageDownloadDataRxFromXpTxRequest _downloadRxFromXpTxReq = new MessageDownloadDataRxFromXpTxRequest();
                  // Stops at the first failed write because the condition tests _errorCode.
                  for (int _i = 0; _i < _rxDatasFromXpTx.Length && _errorCode == _successCode; _i++)
                  {
                     // Entries with serial 0 and entries whose Flag is not 0 are skipped without
                     // any request.
                     if (_rxDatasFromXpTx[_i].SerialNumber != 0)
                     {
                        if (_rxDatasFromXpTx[_i].Flag == 0)
                        {
                           _downloadRxFromXpTxReq.ComandType = _rxDatasFromXpTx[_i].ComandType;
                           _downloadRxFromXpTxReq.SerialNumber = _rxDatasFromXpTx[_i].SerialNumber;
                           _downloadRxFromXpTxReq.SubstituteCode = _rxDatasFromXpTx[_i].SubstituteCode;
                           _downloadRxFromXpTxReq.Counter = _rxDatasFromXpTx[_i].Counter;
                           _downloadRxFromXpTxReq.Frequence = _rxDatasFromXpTx[_i].Frequence;
                           _downloadRxFromXpTxReq.Name = _rxDatasFromXpTx[_i].Name;
                           _downloadRxFromXpTxReq.OutCode1 = _rxDatasFromXpTx[_i].OutCode1;
                           _downloadRxFromXpTxReq.OutCode2 = _rxDatasFromXpTx[_i].OutCode2;
                           _downloadRxFromXpTxReq.OutCode3 = _rxDatasFromXpTx[_i].OutCode3;
                           _downloadRxFromXpTxReq.OutCode4 = _rxDatasFromXpTx[_i].OutCode4;
                           _rollerError = RollerDriver.MessageDownloadDataRx(formMain.UsbPort, _downloadRxFromXpTxReq);
                           _errorCode = _rollerError.error;
                           if (_errorCode == _successCode)
                           {
                              MessageDownloadDataRxFromXpTxResponce _dataRxFromXpTxRec = (MessageDownloadDataRxFromXpTxResponce)_rollerError.message.Data;
                              // Marked as written and given the EE position and counter from the
                              // reply.
                              _rxDatasFromXpTx[_i].Flag = 1; // nuovo Rx
                              _rxDatasFromXpTx[_i].EePosition = _dataRxFromXpTxRec.EePosition;
                              _rxDatasFromXpTx[_i].Counter = _dataRxFromXpTxRec.Counter;
                           }
                        }
                     }
                  }
               }

               // Unlink on element 0's device type after all writes succeeded.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _rxDatasFromXpTx[0].CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }

               #endregion
            }
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }

      /// <summary>
      /// Programmazione dell'Xp con i dati della scheda.
      /// </summary>
      private void DownloadXpDataFromCard()
      {
         // Writes the Flag 0 entries of _xpDatasFromCard to the connected XP. _xpDatas.CodeDevice
         // supplies the device type for the count request and the unlink, so _xpDatas must be
         // filled as well.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               UpdateProgressBar(50, "");
               #region Send dei dati

               RollerMessageWithCodeError _rollerError;

               MessageRecordsInMemoryRequest _rollerRecordsInMemoryReq = new MessageRecordsInMemoryRequest();
               // Same count request with command type 237; only its error code gates the writes.
               _rollerRecordsInMemoryReq.ComandType = 237;
               _rollerRecordsInMemoryReq.DeviceType = _xpDatas.CodeDevice;
               _rollerError = RollerDriver.MessageRecordsInMemory(formMain.UsbPort, _rollerRecordsInMemoryReq);
               _errorCode = _rollerError.error;
               if (_errorCode == _successCode)
               {
                  MessageDownloadDataXpFromCardRequest _rollerXpFromCardReq = new MessageDownloadDataXpFromCardRequest();
                  // The loop condition does not test _errorCode, so the writes go on after a
                  // failure, and the code left at the end comes from the last request sent.
                  for (int _i = 0; _i < _xpDatasFromCard.Length; _i++)
                  {
                     if (_xpDatasFromCard[_i].SerialNumber != 0)
                     {
                        // Only Flag 0 entries with a non-zero serial are written; deletions are
                        // not handled in this method.
                        if (_xpDatasFromCard[_i].Flag == 0)
                        {
                           _rollerXpFromCardReq.SerialNumber = _xpDatasFromCard[_i].SerialNumber;
                           _rollerXpFromCardReq.SubstituteCode = _xpDatasFromCard[_i].SubstituteCode;
                           _rollerXpFromCardReq.Frequence = _xpDatasFromCard[_i].Frequence;
                           _rollerXpFromCardReq.Name = _xpDatasFromCard[_i].Name;
                           _rollerXpFromCardReq.ComandType = _xpDatasFromCard[_i].ComandType;
                           _rollerError = RollerDriver.MessageDownloadDataXp(formMain.UsbPort, _rollerXpFromCardReq);
                           _errorCode = _rollerError.error;
                           if (_errorCode == _successCode)
                           {
                              MessageDownloadDataXpFromCardResponce _rollerXpFromCardResp = (MessageDownloadDataXpFromCardResponce)_rollerError.message.Data;
                              // Marked as written and given the EE position from the reply.
                              _xpDatasFromCard[_i].Flag = 1; // Nuovo xp
                              _xpDatasFromCard[_i].EePosition = _rollerXpFromCardResp.EePosition;
                           }
                        }
                     }
                  }
               }

               // Unlink only when the last request succeeded.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _xpDatas.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }

               #endregion
            }
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }

      #endregion

      #region Cancellazioni Singole

      /// <summary>
      /// Cancella la programmazione di un Rx Xp dal numero di serie.
      /// </summary>
      private void EraseRxDataFromXpTx()
      {
         // Deletes one serial, given by _eraseSerialNumber, from an RX or XP, then unlinks.
         // Progress goes 2, 25, 99 and 100.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               UpdateProgressBar(25, "");
               #region Send dei dati

               RollerMessageWithCodeError _rollerError;

               MessageCancelSerialNumberFromRxXpRequest _rollerMessageCancelSerialNumberReq = new MessageCancelSerialNumberFromRxXpRequest();
               _rollerMessageCancelSerialNumberReq.DeviceType = _eraseSerialNumber.CodeDevice;
               _rollerMessageCancelSerialNumberReq.SerialNumber = _eraseSerialNumber.SerialNumber;
               // The cancel request carries both the device type and the serial, so the same
               // method serves RX and XP devices.
               _rollerError = RollerDriver.MessageCancelSerialNumber(formMain.UsbPort, _rollerMessageCancelSerialNumberReq);
               _errorCode = _rollerError.error;
               // The unlink is sent only after the deletion succeeded.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _eraseSerialNumber.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  // On success _xpDatas.Programmato is set, not a field of _eraseSerialNumber.
                  _xpDatas.Programmato = true;
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }

               #endregion
            }
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }
      /// <summary>
      /// Cancella un userId di una tastiera/radiocomando
      /// </summary>
      private void EraseKeyboardDataFromUserId()
      {
         // Deletes one user, given by _eraseUserId, from a keyboard or remote, then unlinks.
         // Progress goes 2, 25, 99 and 100.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               UpdateProgressBar(25, "");
               #region Send dei dati

               RollerMessageWithCodeError _rollerError;

               MessageCancelUserFromKeyRadioRequest _rollerMessageCancelUserFromKeyRadioReq = new MessageCancelUserFromKeyRadioRequest();
               _rollerMessageCancelUserFromKeyRadioReq.DeviceType = _eraseUserId.CodeDevice;
               _rollerMessageCancelUserFromKeyRadioReq.UserId = _eraseUserId.UserId;
               // The request carries the device type and UserId from _eraseUserId.
               _rollerError = RollerDriver.MessageCancelUser(formMain.UsbPort, _rollerMessageCancelUserFromKeyRadioReq);
               _errorCode = _rollerError.error;
               // The unlink is sent only after the deletion succeeded.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _eraseUserId.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }

               #endregion
            }
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }

      #endregion

      #region Aggiornamento firmware

      /// <summary>
      /// Aggiorna il firmware di tutti i devices.
      /// </summary>
      private void UpdateFirmware()
      {
         // Writes the new firmware version first, then every block of _writeFirmwareDatas in array
         // order, then leaves the bootloader. Progress goes 2, 3, 4, 5, then up to 99 across the
         // blocks, then 100.
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               UpdateProgressBar(3, "");
               RollerMessageWithCodeError _rollerError;

               #region Aggiornamento versione
               MessageWriteFirmwareVersionRequest _rollerWriteFirmwareVersionReq = new MessageWriteFirmwareVersionRequest();
               // The version is written before any block. If this write fails, the block loop is
               // skipped and the error is reported.
               _rollerWriteFirmwareVersionReq.Version = _writeFirmware.NewVersion;
               _rollerError = RollerDriver.WriteFirmwareVersion(formMain.UsbPort, _rollerWriteFirmwareVersionReq);
               _errorCode = _rollerError.error;
               #endregion

               UpdateProgressBar(4, "");
               // With an empty block array only the version is written before leaving the
               // bootloader.
               if (_writeFirmwareDatas.Length > 0)
               {
                  // Cancel is disabled while blocks are being written, so Thread.Abort cannot stop
                  // the transfer part-way; it is enabled again after the bootloader exit.
                  Invoke((System.Windows.Forms.MethodInvoker)delegate { annullaButton.Enabled = false; });
                  #region Aggiornamento Firmware
                  if (_errorCode == _successCode)
                  {
                     UpdateProgressBar(5, "");
                     // Spreads 94 points over the blocks. For example 188 blocks give 0.5 each,
                     // and the last block (index 187) shows Convert.ToInt32(98.5) = 98, because
                     // that conversion rounds halves to even.
                     float NewRecordValue = (Convert.ToSingle(94) / Convert.ToSingle(_writeFirmwareDatas.Length));
                     MessageWriteFirmwareRequest _rollerWriteFirmwareReq = new MessageWriteFirmwareRequest();
                     // Blocks are sent strictly in array order; the device receives them exactly
                     // as the caller arranged them.
                     for (int _i = 0; _i < _writeFirmwareDatas.Length; _i++)
                     {
                        _rollerWriteFirmwareReq.AddrL = _writeFirmwareDatas[_i].AddrL;
                        _rollerWriteFirmwareReq.AddrH = _writeFirmwareDatas[_i].AddrH;
                        _rollerWriteFirmwareReq.AddrU = _writeFirmwareDatas[_i].AddrU;
                        _rollerWriteFirmwareReq.Data1 = _writeFirmwareDatas[_i].Data1;
                        _rollerWriteFirmwareReq.Data2 = _writeFirmwareDatas[_i].Data2;
                        _rollerWriteFirmwareReq.Data3 = _writeFirmwareDatas[_i].Data3;
                        _rollerWriteFirmwareReq.Data4 = _writeFirmwareDatas[_i].Data4;
                        _rollerWriteFirmwareReq.Data5 = _writeFirmwareDatas[_i].Data5;
                        _rollerWriteFirmwareReq.Data6 = _writeFirmwareDatas[_i].Data6;
                        _rollerWriteFirmwareReq.Data7 = _writeFirmwareDatas[_i].Data7;
                        _rollerWriteFirmwareReq.Data8 = _writeFirmwareDatas[_i].Data8;
                        _rollerError = RollerDriver.WriteFirmware(formMain.UsbPort, _rollerWriteFirmwareReq);
                        _errorCode = _rollerError.error;
                        if (_errorCode == _successCode)
                        {
                           // The label shows the 24-bit address as six hex digits, AddrU then
                           // AddrH then AddrL. For example 0x01, 0x2A and 0x00 display as
                           // "012A00".
                           UpdateProgressBar(Convert.ToInt32(5 + NewRecordValue * _i), _rollerWriteFirmwareReq.AddrU.ToString("X2") + _rollerWriteFirmwareReq.AddrH.ToString("X2") + _rollerWriteFirmwareReq.AddrL.ToString("X2"));
                        }
                        else
                        {
                           // The first rejected block stops the transfer; the blocks after it are
                           // not sent.
                           break;
                        }
                     }
                  }
                  #endregion
               }
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkConsolleRequest _rollerUnLinkConsolleReq = new MessageUnLinkConsolleRequest();
                  // Firmware runs end with the bootloader exit request instead of UnLinkDevice,
                  // and only when no earlier step failed.
                  _rollerError = RollerDriver.ExitFromBootloader(formMain.UsbPort, _rollerUnLinkConsolleReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }
               // Cancel is re-enabled before the result is reported, so the user can close the
               // form afterwards.
               Invoke((System.Windows.Forms.MethodInvoker)delegate { annullaButton.Enabled = true; });
               if (_errorCode == _successCode)
               {
                  // Set to true only after the version, every block and the bootloader exit have
                  // all succeeded.
                  _writeFirmware.Programmato = true;
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }
            }
            if (_errorCode != _successCode)
            {
               // Any error code clears the flag, so a partial transfer never appears as
               // programmed.
               _writeFirmware.Programmato = false;
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            // An exception, for example from a null block array or from the cross-thread Invoke,
            // also clears the flag.
            _writeFirmware.Programmato = false;
            _abort = true;
         }
      }

      #endregion

      /// <summary>
      /// Reads the keyboard serial and checks it against _testRange.SerialNumber, then asks the
      /// device to check the range RangeFrom to RangeTo on Frequence and stores the range it
      /// reports back. Progress goes 2, 25, 33, 90, 99 and 100.
      /// </summary>
      private void TestRangeKeyboard()
      {
         try
         {
            UpdateProgressBar(2, "");
            _errorCode = ralvitra_class.ralvitraGenerale.Link(formMain.UsbPort);
            if (_errorCode == _successCode)
            {
               UpdateProgressBar(25, "");
               RollerMessageWithCodeError _rollerError;

               // Uses the counter variant of the no-layer request, the same one DownloadTastiera
               // uses.
               MessageSerialNumberNoLayerCounterRequest _rollerMessageNolayerCounterSerialNumberReq = new MessageSerialNumberNoLayerCounterRequest();
               _rollerMessageNolayerCounterSerialNumberReq.DeviceType = _testRange.CodeDevice;
               _rollerError = RollerDriver.RequestSerialNumber(formMain.UsbPort, _rollerMessageNolayerCounterSerialNumberReq);
               _errorCode = _rollerError.error;
               UpdateProgressBar(33, "");
               if (_errorCode == _successCode)
               {
                  if (_rollerError.message != null)
                  {
                     MessageSerialNumberNoLayerCounterResponce _rollerMessageNoLayerSerialNumberResp = (MessageSerialNumberNoLayerCounterResponce)_rollerError.message.Data;
                     UInt32 _newSerialNumber = _rollerMessageNoLayerSerialNumberResp.SerialNumber;
                     // Zero adopts the device serial; any other value must match or the run stops
                     // with 101 before the range check.
                     if (_testRange.SerialNumber == 0)
                     {
                        _testRange.SerialNumber = _newSerialNumber;
                     }
                     else
                     {
                        if (_testRange.SerialNumber != _newSerialNumber)
                        {
                           _errorCode = 101; // ERROR CODE =101 - ERRORE 101 - n° di serie programmato diverso da quello ricevuto!
                        }
                     }
                  }
                  else
                  {
                     _errorCode = 252; // Timeout
                  }
               }
               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(90, "");
                  // Only Frequence, RangeFrom and RangeTo are sent. The serial itself is not part
                  // of this request.
                  MessageCheckRangeKeyRadioRequest _rollerCheckRangeKeyRadioReq = new MessageCheckRangeKeyRadioRequest();
                  _rollerCheckRangeKeyRadioReq.Frequence = _testRange.Frequence;
                  _rollerCheckRangeKeyRadioReq.RangeFrom = _testRange.RangeFrom;
                  _rollerCheckRangeKeyRadioReq.RangeTo = _testRange.RangeTo;
                  _rollerError = RollerDriver.MessageCheckRangeKeyRadio(formMain.UsbPort, _rollerCheckRangeKeyRadioReq);
                  _errorCode = _rollerError.error;
                  if (_errorCode == _successCode)
                  {
                     // Without a reply message the Return fields keep their previous values, yet
                     // the run still reports success.
                     if (_rollerError.message != null)
                     {
                        MessageCheckRangeKeyRadioResponce _rollerCheckRangeKeyRadioResp = (MessageCheckRangeKeyRadioResponce)_rollerError.message.Data;
                        _testRange.ReturnRangeFrom = _rollerCheckRangeKeyRadioResp.RangeFrom;
                        _testRange.ReturnRangeTo = _rollerCheckRangeKeyRadioResp.RangeTo;
                     }
                  }
               }
               // Unlink only after the range check succeeded.
               if (_errorCode == _successCode)
               {
                  #region Disconnessione del devices

                  UpdateProgressBar(99, "");
                  MessageUnLinkDeviceRequest _rollerUnLinkDeviceReq = new MessageUnLinkDeviceRequest();
                  _rollerUnLinkDeviceReq.DeviceType = _testRange.CodeDevice;
                  _rollerError = RollerDriver.UnLinkDevice(formMain.UsbPort, _rollerUnLinkDeviceReq);
                  _errorCode = _rollerError.error;

                  #endregion
               }

               if (_errorCode == _successCode)
               {
                  UpdateProgressBar(100, "");
                  UpdateMsgLabel(_testoCompletata);
               }
            }
            // Reached on any error code, from Link through unlink: _abort is set and the text for
            // that code is shown.
            if (_errorCode != _successCode)
            {
               _abort = true;
               UpdateProgressBar(100, "");
               UpdateMsgLabel(formMain.rm.GetString(ralvitra_class.ralvitraGenerale.GetDescriptionError(_errorCode)));
            }
         }
         catch
         {
            _abort = true;
         }
      }
   }
}
