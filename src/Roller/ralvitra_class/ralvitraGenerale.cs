/*
 * Helpers for the Roller program. They pack short names into 64-bit numbers, append error reports
 * to a text log under the application folder, and save and load the project DataSet as
 * DES-encrypted binary or plain XML. They also read the category, type and device catalogues from
 * XML files, link to the USB dongle and turn its error bytes into message codes, and keep
 * per-receiver and per-keypad tables inside dsProgetto up to date. Those tables are named by a
 * fixed prefix plus an object id, such as "dtEERx_" + id or "dtFlagUtentiTastiera_" + id, and the
 * update methods change nothing when the named table is absent. Both dataset loaders rebuild such
 * tables by matching name prefixes against the typed tables, merge, and return null on any
 * exception, while the XML readers log failures through SegnalazioneErrore and return null. Link
 * must return none before GetConsolleFirmwareVersion queries the consolle.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.Xml.XPath;
using Roller.dati;
using Driver.Message;
using Roller.Properties;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Text;
using System.Security.Cryptography;

namespace Roller.ralvitra_class
{
    /// <summary>
    /// Classe generale contente metodi generali di supporto per Roller
    /// </summary>
    class ralvitraGenerale
    {

        /// <summary>
        /// Conversione stringa in ulong
        /// </summary>
        /// <param name="_nome"></param>
        /// <returns></returns>
        internal static UInt64 ConvertiNomeInUlong(string _nome)
        {
            // Only the first eight characters count, each turned into one byte by
            // Convert.ToByte(char), which throws OverflowException for a character above 255. A
            // null name throws here.
            char[] arnome = _nome.ToCharArray();

            byte[] arnomebyte = new byte[8];
            //converto array in byte
            for (int s = 0; s < arnome.Length; s++)
            {
                // Characters past the eighth are skipped, so "ABCDEFGHIJ" packs the same as
                // "ABCDEFGH".
                if(s < 8)
                {
                    arnomebyte[s] = Convert.ToByte(arnome[s]);
                }


            }

            // The bytes are written as hex from the last slot to the first, so the first character
            // ends up in the lowest byte. Empty or NUL slots become 32 (space). Example: "AB"
            // gives bytes 41 42 00 00 00 00 00 00, which become the string "2020202020204241",
            // that is 0x2020202020204241.
            string strNomeHex = "";
            for (int s = 7; s >= 0; s--)
            {
                if (arnomebyte[s] == 0) arnomebyte[s] = 32;
                strNomeHex += arnomebyte[s].ToString("X2");
            }

            // The string always has exactly 16 hex digits, so the parse always fits in UInt64.
            return UInt64.Parse(strNomeHex, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Copies the unmanaged layout of a blittable value into a new byte array. Marshal.SizeOf
        /// gives the size (8 for UInt64), and the array is pinned so that StructureToPtr can write
        /// straight into it. The bytes come out in machine byte order, which is little-endian on
        /// x86 and x64.
        /// </summary>
        internal static byte[] AnyDataToByteArray(object anything)
        {
            int objsize = System.Runtime.InteropServices.Marshal.SizeOf(anything);
            byte[] temp = new byte[objsize];

            var handle = System.Runtime.InteropServices.GCHandle.Alloc(temp, System.Runtime.InteropServices.GCHandleType.Pinned);
            IntPtr buff = handle.AddrOfPinnedObject();
            System.Runtime.InteropServices.Marshal.StructureToPtr(anything, buff, false);
            // The pin is needed only while StructureToPtr copies, so it is released before the
            // array is returned.
            handle.Free();

            return temp;
        }

        /// <summary>
        /// Conversione ulong in stringa
        /// </summary>
        /// <param name="_nome"></param>
        /// <returns></returns>
        internal static string ConvertiUlongInNome(UInt64 _nome)
        {
            // Reverses ConvertiNomeInUlong on a little-endian machine, where the low byte comes
            // first. Example: 0x2020202020204241 gives "AB" followed by six spaces. The result is
            // always eight characters long, because zero bytes become spaces below.
            byte[] nomebyte = AnyDataToByteArray(_nome);

            for (int s = 0; s < nomebyte.Length; s++)
            {
                if (nomebyte[s] == 0) nomebyte[s] = 32;
            }

            // ASCII decoding turns any byte above 127 into '?', so names with such characters do
            // not round-trip.
            return System.Text.ASCIIEncoding.ASCII.GetString(nomebyte);
        }

        /// <summary>
        /// Formats with lowercase hex and at least two digits: 10 gives "0a", 255 gives "ff", 4096
        /// gives "1000". A negative value prints as its 16-digit two's-complement form.
        /// </summary>
        internal string PadHex(long inNum)
        {
            try
            {
                return string.Format("{0:x2}", inNum);
            }
            catch (Exception ex)
            {
                SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
            }
            // Reached only when formatting threw and the error was logged, so callers get an empty
            // string instead of an exception.
            return "";
        }

        /// <summary>
        /// Scrive la segnalazione errore su file di log generale
        /// </summary>
        internal static void SegnalazioneErrore(string _source, string _stack, string _message)
        {

            // The log folder must already exist under the startup path; File.CreateText and
            // File.AppendText throw DirectoryNotFoundException if it does not, and this method
            // catches nothing.
            string __filePath = Application.StartupPath + @"\log\roller.txt";

            StreamWriter ficoutput;

            // A missing file is created and an existing one is appended to, so reports from every
            // run pile up in one file.
            if (!File.Exists(__filePath))
            {
                ficoutput = File.CreateText(__filePath);
            }
            else
            {
                ficoutput = File.AppendText(__filePath);
            }

            // The using block disposes whichever writer was opened, which flushes and closes the
            // file after each report.
            using (ficoutput)
            {
                // The space-only lines set each report apart from the one before it in the
                // appended file.
                ficoutput.WriteLine("                       ");
                ficoutput.WriteLine("                       ");
                ficoutput.WriteLine("                       ");
                ficoutput.WriteLine("**********************************************************************************");
                // The header records the local date, the time and the Windows user name. The three
                // sections after it hold the caller's source, stack trace and message, unchanged.
                ficoutput.WriteLine("***** DATE: " + DateTime.Now.ToLongDateString());
                ficoutput.WriteLine("*****");
                ficoutput.WriteLine("***** TIME: " + DateTime.Now.ToLongTimeString());
                ficoutput.WriteLine("*****");
                ficoutput.WriteLine("***** USER: " + SystemInformation.UserName);
                ficoutput.WriteLine("**********************************************************************************");
                ficoutput.WriteLine("*********************************** START ERROR **********************************");
                ficoutput.WriteLine("**********************************************************************************");
                ficoutput.WriteLine("---- e.Source ----");
                ficoutput.WriteLine(_source);
                ficoutput.WriteLine(" ");
                ficoutput.WriteLine("---- e.StackTrace ----");
                ficoutput.WriteLine(_stack);
                ficoutput.WriteLine(" ");
                ficoutput.WriteLine("---- e.Message ----");
                ficoutput.WriteLine(_message);
                ficoutput.WriteLine(" ");
                ficoutput.WriteLine("**********************************************************************************");
                ficoutput.WriteLine("*********************************** END ERROR ************************************");
                ficoutput.WriteLine("**********************************************************************************");
            }

        }

        /// <summary>
        /// Only the exact string "0" gives false; "", null and any other text give true.
        /// </summary>
        private bool ConvertiInBool(string p)
        {
            return (p == "0") ? false : true;
        }

        private double ConvertiInDouble(string p)
        {
            return (p != "") ? Convert.ToDouble(p) : 0.0;
        }

        private long ConvertiInLong(string p)
        {
            // The text is parsed as a 32-bit int and then widened, so a value outside the int
            // range throws OverflowException even though the return type is long.
            return (p != "") ? Convert.ToInt32(p) : 0;
        }


        //Sezione gestione file cifrati

        /// <summary>
        /// Writes the given encrypted dataset to the disk.
        /// </summary>
        public static void SaveDataSetToDisk(string cacheFile, DataSet ds, string eKey)
        {
            // Setup our encryption
            FileStream fs = new FileStream(cacheFile, FileMode.Create, FileAccess.Write);
            // FileMode.Create truncates an existing file before anything is written, so a failure
            // later in this method leaves a short or empty cache file.
            try
            {
                // DES uses an 8-byte key and an 8-byte IV, so eKey must encode to exactly eight
                // ASCII bytes. Any other length makes the Key setter throw, and the file stays
                // truncated.
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                // Use the same eKey for the Key and IV
                des.Key = Encoding.ASCII.GetBytes(eKey);
                des.IV = Encoding.ASCII.GetBytes(eKey);

                // Attach an encrypted stream to the file stream
                CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(),
                    CryptoStreamMode.Write);
                // The StreamingContext marks the serialization as going to a file. BinaryFormatter
                // writes the whole DataSet graph, typed tables included.
                BinaryFormatter bf = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.File));

                // Write the dataset to the filestream
                using (StreamWriter writer = new StreamWriter(cs))
                {
                    // The formatter writes to writer.BaseStream, which is the CryptoStream. The
                    // StreamWriter itself writes no text; it is there so that closing it also
                    // closes the CryptoStream.
                    bf.Serialize(writer.BaseStream, ds);
                    writer.Flush();
                    // Closing the CryptoStream through the writer writes the last padded DES
                    // block. Without it the file would end mid-block and could not be decrypted.
                    writer.Close();
                }
            }
            finally
            {
                // The file stream is closed even if key setup or serialization throws. Closing it
                // a second time after the CryptoStream has closed it does nothing.
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Loads a dataset from drif but assumes that the file is not
        /// encrypted.
        /// </summary>
        public static DataSet ReadDataSetFromDisk(string cacheFile)
        {
            // A missing file gives null, the same result as a file that fails to load.
            if (!File.Exists(cacheFile)) return null;            
            try
            {
                dsProgetto dsAppoggio = new dsProgetto();
                // ReadXml fills a typed dsProgetto. Tables in the XML that the typed schema lacks
                // are added with an inferred schema.
                dsAppoggio.ReadXml(cacheFile);
                // dsServizio is an empty typed dataset used only as a template for schemas.
                dsProgetto dsServizio = new dsProgetto();
                //Verifico se il file contiene nuove tabelle non presenti nel dataset servizio
                dsProgetto.dtFlagUtentiTastieraDataTable atFlagUtentiTastiera;
                // For each table read from the file, every template table whose name is a prefix
                // of it is checked. Only the two names tested below cause a new empty typed table
                // to be built under the file's table name, so that table gets the typed columns.
                dsProgetto.dtEERxXpDataTable atEERxXp;
                ArrayList arlTables = new ArrayList();
                foreach (DataTable dtRead in dsAppoggio.Tables)
                {
                    foreach (DataTable dtServizio in dsServizio.Tables)
                    {
                        // StartsWith is a plain prefix test. A file table named
                        // "dtFlagUtentiTastiera_7" matches the template "dtFlagUtentiTastiera" and
                        // gets a typed table of that kind.
                        if (dtRead.TableName.StartsWith(dtServizio.TableName))
                        {
                            if (dtServizio.TableName == "dtFlagUtentiTastiera")
                            {
                                atFlagUtentiTastiera = new dsProgetto.dtFlagUtentiTastieraDataTable();
                                atFlagUtentiTastiera.TableName = dtRead.TableName;
                                arlTables.Add(atFlagUtentiTastiera);
                            }
                            if (dtServizio.TableName == "dtEERxXp")
                            {
                                atEERxXp = new dsProgetto.dtEERxXpDataTable();
                                atEERxXp.TableName = dtRead.TableName;
                                arlTables.Add(atEERxXp);
                            }
                        }
                    }
                }
                // The new typed tables are added to the template after the scan, because changing
                // dsServizio.Tables inside the inner foreach would break that enumeration.
                for (int i = 0; i < arlTables.Count; i++)
                {
                    dsServizio.Tables.Add((DataTable)arlTables[i]);
                }
                // The template holds no rows, so it carries only schema into the merge.
                dsServizio.AcceptChanges();
                // The merge uses preserveChanges true and MissingSchemaAction.Add. Tables with
                // matching names take on the typed columns, and tables missing from the loaded set
                // are added empty.
                dsAppoggio.Merge(dsServizio, true, MissingSchemaAction.Add);
                // All rows are marked unchanged, so data just loaded is not seen as pending edits.
                dsAppoggio.AcceptChanges();
                return dsAppoggio;
            }
            catch (Exception)
            {
                // Any failure in reading or merging is swallowed and shows up only as a null
                // result.
                return null;
            }
        }

        /// <summary>
        /// Reads the encrypted dataset from the disk.
        /// </summary>
        public static DataSet ReadDataSetFromDisk(string cacheFile, string eKey)
        {
            // A missing file gives null before the file is opened.
            if (!File.Exists(cacheFile)) return null;
            // fs is opened outside the try, so an open failure such as a locked file or no access
            // is thrown to the caller instead of giving null.
            FileStream fs = new FileStream(cacheFile, FileMode.Open, FileAccess.Read);
            try
            {
                // Setup our decryption
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // Use the same eKey for the Key and IV
                des.Key = Encoding.ASCII.GetBytes(eKey);
                // The key rules match SaveDataSetToDisk. Only the same 8-character eKey used there
                // decrypts the file; a different key usually fails on padding and ends in the
                // catch, giving null.
                des.IV = Encoding.ASCII.GetBytes(eKey);

                // Attach an encrypted stream to the file stream
                CryptoStream cs = new CryptoStream(fs, des.CreateDecryptor(),
                    CryptoStreamMode.Read);
                // Rebuild the DataSet before handing it back
                dsProgetto ds = null;
                // The StreamingContext and formatter settings match the ones used when the file
                // was saved.
                BinaryFormatter bf = new BinaryFormatter(null, new StreamingContext(StreamingContextStates.File));
                // The binder is asked about every type named in the stream, and any type outside
                // its allowed set throws during Deserialize.
                bf.Binder = new DataSetBinder();

                // As when saving, the StreamReader only owns the CryptoStream, and the formatter
                // reads the raw decrypted bytes through BaseStream.
                using (StreamReader reader = new StreamReader(cs))
                {
                    // The root object must be a dsProgetto. Any other root throws
                    // InvalidCastException, which the catch turns into null.
                    ds = (dsProgetto)bf.Deserialize(reader.BaseStream);
                    reader.Close();
                }

                // The roles are swapped compared with the XML loader: dsAppoggio is the empty
                // template here, and ds holds the data read from the file.
                dsProgetto dsAppoggio = new dsProgetto();
                //Verifico se il file contiene nuove tabelle non presenti nel dataset servizio
                dsProgetto.dtFlagUtentiTastieraDataTable atFlagUtentiTastiera;
                dsProgetto.dtEERxXpDataTable atEERxXp;
                ArrayList arlTables = new ArrayList();
                foreach (DataTable dtRead in ds.Tables)
                {
                    foreach (DataTable dtServizio in dsAppoggio.Tables)
                    {
                        // This is the same prefix match as in the XML loader, so dynamic tables in
                        // the decrypted data get typed templates under their own names.
                        if (dtRead.TableName.StartsWith(dtServizio.TableName))
                        {
                            if (dtServizio.TableName == "dtFlagUtentiTastiera")
                            {
                                atFlagUtentiTastiera = new dsProgetto.dtFlagUtentiTastieraDataTable();
                                atFlagUtentiTastiera.TableName = dtRead.TableName;
                                arlTables.Add(atFlagUtentiTastiera);
                            }
                            if (dtServizio.TableName == "dtEERxXp")
                            {
                                atEERxXp = new dsProgetto.dtEERxXpDataTable();
                                atEERxXp.TableName = dtRead.TableName;
                                arlTables.Add(atEERxXp);
                            }
                        }
                    }
                }
                for (int i = 0; i < arlTables.Count; i++)
                {
                    dsAppoggio.Tables.Add((DataTable)arlTables[i]);
                }
                dsAppoggio.AcceptChanges();
                // The typed schemas are merged into the loaded data, which keeps its rows, and
                // everything is then accepted as unchanged.
                ds.Merge(dsAppoggio, true, MissingSchemaAction.Add);
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception)
            {
                // Decryption, binder, cast and merge failures all end up as null.
                return null;
            }
            finally
            {
                // The underlying file is released on success and on failure alike.
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Limita la deserializzazione ai tipi del dataset di progetto
        /// </summary>
        private sealed class DataSetBinder : SerializationBinder
        {
            /// <summary>
            /// Builds an assembly-qualified name and lets Type.GetType resolve it. A name that
            /// cannot be resolved gives null, which fails the check and throws.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type t = Type.GetType(typeName + ", " + assemblyName);
                // Array types are unwrapped down to their element type, so int[][] is judged as
                // int and dsProgetto[] as dsProgetto.
                Type check = t;
                while (check != null && check.IsArray) check = check.GetElementType();
                // Accepted types are dsProgetto itself, the two DataSet serialization enums,
                // primitives, string, decimal, DateTime, Version, TimeSpan, Guid, DBNull, object,
                // BitArray and Hashtable. The resolved type t, not the unwrapped one, is what gets
                // returned.
                if (check != null && (check == typeof(dsProgetto)
                    || check == typeof(SerializationFormat)
                    || check == typeof(SchemaSerializationMode)
                    || check.IsPrimitive
                    || check == typeof(string)
                    || check == typeof(decimal)
                    || check == typeof(DateTime)
                    || check == typeof(Version)
                    || check == typeof(TimeSpan)
                    || check == typeof(Guid)
                    || check == typeof(DBNull)
                    || check == typeof(object)
                    || check == typeof(BitArray)
                    || check == typeof(Hashtable)))
                {
                    return t;
                }
                // The exception stops Deserialize, and ReadDataSetFromDisk then returns null.
                throw new SerializationException("Tipo non consentito: " + typeName);
            }
        }

        private static void DecodificaESalvaFile(StreamReader reader)
        {
        }

        internal string RecuperaDescrizioneImpiantoDaId(string id, dsProgetto ds)
        {
            // The id is placed inside quotes in a DataTable filter expression, so it is compared
            // as text against the id column.
            DataRow[] arrImpianto = ds.dtImpianti.Select("id = '" + id + "'");
            // Only an exact single match counts. No match, or several rows with the same id, gives
            // an empty string.
            if (arrImpianto.Length == 1)
            {
                return arrImpianto[0]["descrizione"].ToString();
            }

            return "";
        }

        /// <summary>
        /// Legge il file xml category.xml e restituisce un array di categorie
        /// </summary>
        /// <returns></returns>
        internal Categoria[] RecuperaCategoria()
        {
            Queue<Categoria> cat;
            Categoria tipo;

            try
            {
                cat = new Queue<Categoria>();


                XPathDocument doc;
                // The catalogue is read from the dati folder under the startup path, with DTD
                // processing ignored and no resolver, so no external resource is fetched while
                // parsing.
                using (XmlReader reader = XmlReader.Create(Application.StartupPath + "/dati/category.xml", new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    doc = new XPathDocument(reader);
                }
                XPathNavigator nav = doc.CreateNavigator();
                // Select is never advanced, so iter.Current is the node Select was called on. The
                // loop below scans its descendant elements and keeps the ones named category.
                XPathNodeIterator iter = nav.Select("/categories/category");
                XPathNavigator curr = iter.Current;
                XPathNodeIterator l2 = curr.SelectDescendants(XPathNodeType.Element, false);
                while (l2.MoveNext())
                {
                    if (l2.Current.Name == "category")
                    {
                        // A clone is moved so that the descendant iterator keeps its own position.
                        XPathNavigator l23 = l2.Current.Clone();
                        tipo = new Categoria();
                        // Fields are read by position. The cursor moves to the child named name,
                        // and the next three siblings are taken in order as FullName, Description
                        // and Image. If the elements are out of order the values shift; a failed
                        // MoveToNext leaves the cursor in place, so the field repeats the previous
                        // value.
                        l23.MoveToChild("name", "");
                        tipo.Name = l23.Value;
                        l23.MoveToNext();
                        tipo.FullName = l23.Value;
                        l23.MoveToNext();
                        tipo.Description = l23.Value;
                        l23.MoveToNext();
                        tipo.Image = l23.Value;
                        // The queue keeps the entries in document order.
                        cat.Enqueue(tipo);
                    }
                }

                // A file with no category elements gives an empty array, not null.
                return cat.ToArray();
            }
            catch (Exception ex)
            {
                // Any parse or file error is logged, and null is returned, so callers must check
                // for null.
                SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Legge il file xml type.xml e restituisce un array di tipologie
        /// </summary>
        /// <returns></returns>
        internal Tipologia[] RecuperaTipologia()
        {
            Queue<Tipologia> tip;
            Tipologia tipo;

            try
            {
                tip = new Queue<Tipologia>();


                XPathDocument doc;
                // Same loading scheme as RecuperaCategoria, with type.xml and its type elements.
                using (XmlReader reader = XmlReader.Create(Application.StartupPath + "/dati/type.xml", new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    doc = new XPathDocument(reader);
                }
                XPathNavigator nav = doc.CreateNavigator();
                XPathNodeIterator iter = nav.Select("/types/type");
                XPathNavigator curr = iter.Current;
                XPathNodeIterator l2 = curr.SelectDescendants(XPathNodeType.Element, false);
                while (l2.MoveNext())
                {
                    if (l2.Current.Name == "type")
                    {
                        XPathNavigator l23 = l2.Current.Clone();
                        tipo = new Tipologia();
                        // Positional read: the child named name, then FullName, Description and
                        // Image in that order. Misordered or missing siblings shift or repeat
                        // values as in RecuperaCategoria.
                        l23.MoveToChild("name", "");
                        tipo.Name = l23.Value;
                        l23.MoveToNext();
                        tipo.FullName = l23.Value;
                        l23.MoveToNext();
                        tipo.Description = l23.Value;
                        l23.MoveToNext();
                        tipo.Image = l23.Value;
                        tip.Enqueue(tipo);
                    }
                }

                // An empty array is returned if no type element was found; an exception is logged
                // and gives null.
                return tip.ToArray();
            }
            catch (Exception ex)
            {
                SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Legge il file xml device.xml e restituisce un array di dispositivi
        /// </summary>
        /// <returns></returns>
        internal Dispositivo[] RecuperaDispositivo()
        {
            Queue<Dispositivo> dis;
            Dispositivo tipo;

            try
            {
                dis = new Queue<Dispositivo>();

                XPathDocument doc;
                // Same loading scheme as the other catalogues, with device.xml and its device
                // elements.
                using (XmlReader reader = XmlReader.Create(Application.StartupPath + "/dati/device.xml", new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    doc = new XPathDocument(reader);
                }
                XPathNavigator nav = doc.CreateNavigator();
                XPathNodeIterator iter = nav.Select("/devices/device");
                XPathNavigator curr = iter.Current;
                XPathNodeIterator l2 = curr.SelectDescendants(XPathNodeType.Element, false);
                while (l2.MoveNext())
                {

                    if (l2.Current.Name == "device")
                    {
                        XPathNavigator l23 = l2.Current.Clone();
                        tipo = new Dispositivo();
                        // Nine fields are read by position starting from the child named category:
                        // Category, Name, FullName, NumInChannel, NumOutChannel, Description,
                        // Image, Code, Photo.
                        l23.MoveToChild("category", "");
                        tipo.Category = l23.Value;
                        l23.MoveToNext();
                        tipo.Name = l23.Value; ;
                        l23.MoveToNext();
                        tipo.FullName = l23.Value; ;
                        l23.MoveToNext();
                        // Convert.ToInt16 throws on empty, non-numeric or out-of-range text such
                        // as "40000". One bad device entry therefore makes the whole load log the
                        // error and return null.
                        tipo.NumInChannel = Convert.ToInt16(l23.Value);
                        l23.MoveToNext();
                        tipo.NumOutChannel = Convert.ToInt16(l23.Value);
                        l23.MoveToNext();
                        tipo.Description = l23.Value;
                        l23.MoveToNext();
                        tipo.Image = l23.Value;
                        l23.MoveToNext();
                        tipo.Code = l23.Value;
                        l23.MoveToNext();
                        tipo.Photo = l23.Value;
                        dis.Enqueue(tipo);
                    }
                }

                return dis.ToArray();
            }
            catch (Exception ex)
            {
                // Logging goes to the shared error file, and null tells the caller the catalogue
                // is unavailable.
                SegnalazioneErrore(ex.Source, ex.StackTrace, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Restituisce dest se source è vuoto
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        internal static string SostituisciSeVuoto(string _source, string _dest)
        {
            // Only the empty string and a single space count as empty. null and longer runs of
            // spaces are returned unchanged.
            if (_source == "" || _source == " ")
            {
                return _dest;
            }
            return _source;
        }

        /// <summary>
        /// Imposta la comunicazione tramite dongle usb
        /// Imposta la variabile di classe UsbPort contenente l'id del dongle selezionato
        /// Verifica che il dongle abbia lo stesso codice assegnato alla consolle precedentemente
        /// utilizzata e lo imposta nella tabella dtInstallatore
        /// </summary>
        /// <param name="index"></param>
        internal static byte Link(UInt32 UsbPort)
        {

            // Works on the shared dataset held by formMain, not on a copy passed in.
            dsProgetto ds = formMain.ds;

            //Eseguo la selezione del dongle da utilizzare per la comunicazione tramite SERIAL USB
            formMain.UsbPort = Driver.Message.RollerDriver.GetMyFtdiSerialUsbPort(UsbPort, Settings.Default.UsbDescription);

            uint codUsbInMem = 0;
            // With no installer row there is nothing to compare, and the method returns none
            // without contacting the consolle.
            if (ds.dtInstallatore.Rows.Count > 0)
            {

                // The value is unboxed as uint, so the ConsolleCode column must hold a UInt32. Any
                // other stored type throws InvalidCastException, which is not caught here.
                codUsbInMem = (uint)ds.dtInstallatore.Rows[0]["ConsolleCode"];
                MessageLinkToConsolleRequest req = new MessageLinkToConsolleRequest();

                // The consolle is queried on the port just chosen. The reply carries an error
                // byte, and on success a message whose Data holds the consolle code.
                RollerMessageWithCodeError resp = RollerDriver.CheckConsolle(formMain.UsbPort, req);

                if (resp.error == (byte)Errori.none)
                {
                    MessageLinkToConsolleResponce mdr = (MessageLinkToConsolleResponce)resp.message.Data;

                    // A stored code of 0 means no consolle has been bound yet, so the first
                    // successful link records the code.
                    if (codUsbInMem == 0)
                    {
                        //Scrive il codice del dispositivo usb corrente sul database se non esiste
                        //quindi se è il primo collegamento di un dongle con riga installatore esistente e codice USB vuoto
                        ds.dtInstallatore.Rows[0]["ConsolleCode"] = mdr.CodeConsolle;
                        // AcceptChanges is called on the whole dataset, so any other pending edits
                        // are accepted at the same moment.
                        ds.AcceptChanges();

                    }
                    else
                    {
                        //Controllo che il codice usb in memoria sia lo stesso di quello ricevuto dal dongle
                        if (codUsbInMem != mdr.CodeConsolle)
                        {
                            // A nonzero stored code that differs from the consolle's code is
                            // rejected. The dataset is left unchanged, but UsbPort stays set.
                            return (byte)Errori.UsbDiversoDaQuelloInMemoria;
                        }
                    }
                }
                else
                {
                    // Driver errors such as timeout are passed back unchanged.
                    return resp.error;
                }
            }
            return (byte)Errori.none;

        }

        internal static string GetDescriptionError(byte _codeerror)
        {
            // Maps each known Errori value to a four-character code string, with the short note
            // beside each case naming it. Any other byte, unknown codes included, gets the
            // fallback code under default.
            switch (_codeerror)
            {
                case (byte)Errori.none:
                    return "0170";//nessun errore

                case (byte)Errori.timeout:
                    return "0171";//timeout

                case (byte)Errori.nclink:
                    return "0172";//no coll

                case (byte)Errori.propagation:
                    return "0173";//errore si propaga

                case (byte)Errori.CodeAlreadyLoaded:
                    return "0174";//gia prog

                case (byte)Errori.CodeNotLoaded:
                    return "0175";//non prog

                case (byte)Errori.CodeOutOfRange:
                    return "0176";//fuori range

                case (byte)Errori.UsbDiversoDaQuelloInMemoria:
                    return "0177";//usb

                case (byte)Errori.Obsoleto:
                    return "0178";//obs

                case (byte)Errori.NonPresente:
                    return "0179";//np

                case (byte)Errori.CodeErrContact:
                    return "0180";//cod contatto

                case (byte)Errori.CodeErrRelay:
                    return "0181";//cod relay

                case (byte)Errori.CodeErrSMS:
                    return "0182";//cod sms

                case (byte)Errori.InstallatoreRicoverato:
                    return "0183";//install

                case (byte)Errori.UtenteRicoverato:
                    return "0184";//utente

                default:
                    return "0185";//option not found

            }
        }

        /// <summary>
        /// Aggiunge o azzera i record delle tabelle dtEERx_/dtEEXp_ dei ricevitori indicati
        /// per i dispositivi (dtTx o dtTastiera) collegati tramite il campo DatiCanali
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="_filtroCardRemote"></param>
        /// <param name="_idRxXp"></param>
        /// <param name="_idCardTx"></param>
        /// <param name="_layer"></param>
        /// <param name="_nomeTabellaExt"></param>
        internal static void UpdateDtEE(dsProgetto ds, String _filtroCardRemote, int[] _idRxXp, int[] _idCardTx, byte _layer, string _nomeTabellaExt)
        {

            // Each receiver id is handled on its own. Its token "id:" + number is searched for as
            // a substring of DatiCanali in the device tables.
            foreach (int idRxXp in _idRxXp)
            {
                string strIdrxXp = "id:" + idRxXp.ToString();
                string strSelectFilter = "";
                string tFiltroRigheDaModificare = "";
                bool addColumn = false;
                int idDispositivo = 0;

                // For transmitters, the filter code picks both the Tipologia condition and the
                // target table. Two codes target the "dtEEXp_" table, and one targets the
                // "dtEERx_" table, limited to rows whose Obsoleto is false.
                if (_nomeTabellaExt == "dtTx")
                {
                    if (_filtroCardRemote == "0031" || _filtroCardRemote =="0125")
                    {
                        strSelectFilter = "DatiCanali LIKE '%" + strIdrxXp + "%' AND Tipologia = '0019'";
                        tFiltroRigheDaModificare = "dtEEXp_" + idRxXp.ToString();
                    }
                    if (_filtroCardRemote == "0018")
                    {
                        // Concatenating the bool false writes the text False into the filter.
                        strSelectFilter = "DatiCanali LIKE '%" + strIdrxXp + "%' AND (Tipologia = '0018' OR Tipologia = '0125') AND Obsoleto = '" + false + "'";
                        tFiltroRigheDaModificare = "dtEERx_" + idRxXp.ToString();
                    }
                    DataRow[] rLook = ds.dtTx.Select(strSelectFilter);
                    if (rLook.Length > 0)
                    {
                        // The target table must already exist in the dataset. This method never
                        // creates it, so a missing table means nothing is done for that receiver.
                        if (ds.Tables[tFiltroRigheDaModificare] != null)
                        {
                            for (int i = 0; i < rLook.Length; i++)
                            {
                                // Each device is assumed missing until a row with the same device
                                // kind, id and layer turns up.
                                addColumn = true;
                                idDispositivo = (int)rLook[i]["Id"];
                                for (int k = 0; k < ds.Tables[tFiltroRigheDaModificare].Rows.Count; k++)
                                {
                                    if ((string)ds.Tables[tFiltroRigheDaModificare].Rows[k]["dtDispositivo"] == "dtTx")
                                    {
                                        // For transmitters the layer is part of the match, so one
                                        // transmitter can have a separate row on each layer.
                                        if ((int)ds.Tables[tFiltroRigheDaModificare].Rows[k]["IdDispositivo"] == idDispositivo && (byte)ds.Tables[tFiltroRigheDaModificare].Rows[k]["Layer"] == _layer)
                                        {
                                            addColumn = false;

                                            // Flags are reset to 0 only when the device is also
                                            // listed in _idCardTx. A matching row for an unlisted
                                            // device is left as it is and blocks a new row.
                                            for (int z = 0; z < _idCardTx.Length; z++)
                                            {
                                                if (_idCardTx[z] == idDispositivo)
                                                {
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto1"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto2"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto3"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto4"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["Layer"] = _layer;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["dtDispositivo"] = "dtTx";
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto5"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto6"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto7"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto8"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto9"] = 0;
                                                }
                                            }
                                        }

                                    }
                                }
                                if (addColumn)
                                {
                                    //aggiungo una riga
                                    ds.Tables[tFiltroRigheDaModificare].Rows.Add(null, idDispositivo, 0, 0, 0, 0, 0, _layer, "dtTx", 0, 0, 0, 0, 0);
                                }
                            }
                        }
                    }
                }

                // The keypad branch has no filter code. It always targets the "dtEERx_" table and
                // matches rows on device id alone, without the layer.
                if (_nomeTabellaExt == "dtTastiera")
                {
                    strSelectFilter = "DatiCanali LIKE '%" + strIdrxXp + "%'";
                    tFiltroRigheDaModificare = "dtEERx_" + idRxXp.ToString();
                    DataRow[] rLook = ds.dtTastiera.Select(strSelectFilter);
                    if (rLook.Length > 0)
                    {
                        if (ds.Tables[tFiltroRigheDaModificare] != null)
                        {
                            for (int i = 0; i < rLook.Length; i++)
                            {
                                addColumn = true;
                                idDispositivo = (int)rLook[i]["Id"];
                                for (int k = 0; k < ds.Tables[tFiltroRigheDaModificare].Rows.Count; k++)
                                {
                                    if ((string)ds.Tables[tFiltroRigheDaModificare].Rows[k]["dtDispositivo"] == "dtTastiera")
                                    {
                                        if ((int)ds.Tables[tFiltroRigheDaModificare].Rows[k]["IdDispositivo"] == idDispositivo)
                                        {
                                            addColumn = false;

                                            for (int z = 0; z < _idCardTx.Length; z++)
                                            {
                                                if (_idCardTx[z] == idDispositivo)
                                                {
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto1"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto2"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto3"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto4"] = 0;
                                                    // The layer is still overwritten with _layer on
                                                    // reset, even though it played no part in the match.
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["Layer"] = _layer;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["dtDispositivo"] = "dtTastiera";
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto5"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto6"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto7"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto8"] = 0;
                                                    ds.Tables[tFiltroRigheDaModificare].Rows[k]["FlagTasto9"] = 0;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (addColumn)
                                {
                                    //aggiungo una riga
                                    ds.Tables[tFiltroRigheDaModificare].Rows.Add(null, idDispositivo, 0, 0, 0, 0, 0, _layer, "dtTastiera", 0, 0, 0, 0, 0);
                                }
                            }
                        }
                    }

                }
            }
        }

        internal static String GetTxXpStatus(dsProgetto ds, string _idRx, string _idRxXp, string _numeroTasto)
        {
            // The receiver table name is "dtEERx_" followed by _idRx. A missing table gives the
            // string "null".
            if (ds.Tables["dtEERx_" + _idRx.ToString()] != null)
            {
                // The first row whose IdDispositivo matches is used, and any others are ignored.
                DataRow[] rLook = ds.Tables["dtEERx_" + _idRx.ToString()].Select("IdDispositivo = '" + _idRxXp + "'");
                if (rLook.Length > 0)
                {
                    // _numeroTasto picks the column, for example "3" reads FlagTasto3. The column
                    // must hold a byte, or the unboxing throws. Values other than 0, 1 and 2 fall
                    // out of the switch and give "null".
                    switch ((byte)rLook[0]["FlagTasto" + _numeroTasto])
                    {
                        case 0:
                            return "sync";

                        case 1:
                            return "ok";

                        case 2:
                            return "canc";


                    }
                }
            }
            return "null";
        }

        internal static String GetTxXpEePosition(dsProgetto ds, string _idRx, string _idRxXp)
        {
            if (ds.Tables["dtEERx_" + _idRx.ToString()] != null)
            {
                // Returns the first matching row's EePosition as text. A DBNull value gives an
                // empty string, as does a missing table or row.
                DataRow[] rLook = ds.Tables["dtEERx_" + _idRx.ToString()].Select("IdDispositivo = '" + _idRxXp + "'");
                if (rLook.Length > 0)
                {
                    return rLook[0]["EePosition"].ToString();
                }
            }
            return "";
        }

        internal static String GetTxXpStatus(byte p, UInt32 sn)
        {
            // A serial number of 0 gives "help" whatever the flag is. Otherwise 0 gives sync, 1
            // ok, 2 canc, and anything else "null".
            if (sn != 0)
            {
                switch (p)
                {
                    case 0:
                        return "sync";

                    case 1:
                        return "ok";

                    case 2:
                        return "canc";

                    default:
                        return "null";
                }
            }
            return "help";
        }


        internal static byte ConvertiBoolInByte(bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7, bool b8)
        {
            bool[] bits;

            bits = new bool[8];
            bits[0] = b1;
            bits[1] = b2;
            bits[2] = b3;
            bits[3] = b4;
            bits[4] = b5;
            bits[5] = b6;
            bits[6] = b7;
            bits[7] = b8;

            // BitArray stores bits[0] as the lowest bit of the first byte, so b1 is bit 0 and b8
            // is bit 7. Example: only b1 and b3 true gives binary 101, which is 5.
            System.Collections.BitArray data = new System.Collections.BitArray(bits);
            byte[] bytes = new byte[8];
            data.CopyTo(bytes, 0);
            // Only bytes[0] holds data and bytes[1] is 0, so on a little-endian machine the UInt16
            // equals bytes[0]. That value is always in 0–255 and converts to byte without
            // overflow.
            return Convert.ToByte(BitConverter.ToUInt16(bytes, 0));
        }

        internal static UInt16 GetConsolleFirmwareVersion(uint UsbPort)
        {
            // Link runs first and may set formMain.UsbPort and store the consolle code. The
            // version request itself uses the UsbPort argument as given.
            if (ralvitraGenerale.Link(UsbPort) == (byte)Errori.none)
            {
                MessageReadFirmwareVersionRequest req = new MessageReadFirmwareVersionRequest();
                RollerMessageWithCodeError resp = RollerDriver.ReadFirmwareVersion(UsbPort, req);
                if (resp.error == (byte)Errori.none)
                {
                    MessageReadFirmwareVersionResponce mrdr = (MessageReadFirmwareVersionResponce)resp.message.Data;
                    return mrdr.Version;
                }
                else
                {
                    // A driver error and a failed link both give 0, so callers cannot tell a
                    // failure from a version reported as 0.
                    return 0;
                }
            }
            else return 0;
        }

        internal static void UpdateDtFlagUtentiTastiera(dsProgetto ds, int _idOggetto, string[] _idClienti, bool[] _tastiAbilitati, Boolean _nuovo, int _userid)
        {
            bool blnAdd = false;
            // Keypad user flags live in a table named "dtFlagUtentiTastiera_" plus the object id.
            // A missing table means nothing happens.
            string tabName = "dtFlagUtentiTastiera_" + _idOggetto.ToString();
            if (ds.Tables[tabName] != null)
            {
                // Each client id string is parsed with Convert.ToInt32, so a non-numeric id
                // throws. _tastiAbilitati must have at least nine entries.
                for (int idCliente = 0; idCliente < _idClienti.Length; idCliente++)
                {
                    blnAdd = true;
                    // When _nuovo is true the existing rows are not checked, and a new row is
                    // always added for each client.
                    if (!_nuovo)
                    {
                        //se metto il flag a false devo aggiungere l'id utente altrimenti non devo
                        //sostituirlo.

                        for (int p = 0; p < ds.Tables[tabName].Rows.Count; p++)
                        {
                            // Every row for this client is visited, not just the first one.
                            if ((int)ds.Tables[tabName].Rows[p]["IdCliente"] == Convert.ToInt32(_idClienti[idCliente]))
                            {
                                //controllo che non sia un range utenti
                                if ((int)ds.Tables[tabName].Rows[p]["UserId"] != 0)
                                {
                                    // A null RangeClient is stored back as false, so this check
                                    // also changes the row.
                                    if (ds.Tables[tabName].Rows[p]["RangeClient"] == DBNull.Value) ds.Tables[tabName].Rows[p]["RangeClient"] = false;
                                    // A row with nonzero UserId that is not part of a range is
                                    // updated in place. Flag goes back to 0 and the nine button
                                    // values are copied, which stops a duplicate row from being
                                    // added.
                                    if (!(Boolean)ds.Tables[tabName].Rows[p]["RangeClient"])
                                    {
                                        blnAdd = false;
                                        ds.Tables[tabName].Rows[p]["Flag"] = 0;
                                        ds.Tables[tabName].Rows[p]["EnableButton1"] = _tastiAbilitati[0];
                                        ds.Tables[tabName].Rows[p]["EnableButton2"] = _tastiAbilitati[1];
                                        ds.Tables[tabName].Rows[p]["EnableButton3"] = _tastiAbilitati[2];
                                        ds.Tables[tabName].Rows[p]["EnableButton4"] = _tastiAbilitati[3];
                                        ds.Tables[tabName].Rows[p]["EnableButton5"] = _tastiAbilitati[4];
                                        ds.Tables[tabName].Rows[p]["EnableButton6"] = _tastiAbilitati[5];
                                        ds.Tables[tabName].Rows[p]["EnableButton7"] = _tastiAbilitati[6];
                                        ds.Tables[tabName].Rows[p]["EnableButton8"] = _tastiAbilitati[7];
                                        ds.Tables[tabName].Rows[p]["EnableButton9"] = _tastiAbilitati[8];
                                        // The stored user id changes only when a nonzero _userid
                                        // is given.
                                        if (_userid != 0) ds.Tables[tabName].Rows[p]["UserId"] = _userid;
                                    }
                                }
                                else
                                {
                                    // A row with UserId 0 also stops a new row from being added,
                                    // without being changed. A range row with a nonzero UserId
                                    // leaves blnAdd true, so a new row is still added for that
                                    // client.
                                    blnAdd = false;//se non finisce nel controllo nessun if per lo meno lo setto a false
                                }
                            }
                        }
                    }
                    if (blnAdd)
                    {
                        string[] strIdUtenti;
                        // With no user id given, the lowest free id is chosen from the table.
                        if (_userid == 0)
                        {
                            //calcolo dell'id utente dispnibile
                            strIdUtenti = RestituisciUserIdDisponibili("", ds.Tables[tabName]);


                            //inserimento flag oggetto->utente
                            for (int p = 0; p < strIdUtenti.Length; p++)
                            {
                                // The list starts with the empty myid, and "000" means id 0 is
                                // free; both are skipped. Example: with UserIds 0, 1 and 2 taken,
                                // the list is "", "003", "004", …, so 3 is used.
                                if (strIdUtenti[p] != "" && strIdUtenti[p] != "000" )
                                {
                                    ds.Tables[tabName].Rows.Add(
                                        null,
                                        Convert.ToInt32(_idClienti[idCliente]), //int32, IdCliente, idoggettoinuso
                                        Convert.ToInt32(strIdUtenti[p]), //int32, userid
                                        0, //int32, flag
                                        _tastiAbilitati[0],//Boolean, EnableButton1
                                        _tastiAbilitati[1],
                                        _tastiAbilitati[2],
                                        _tastiAbilitati[3],
                                        _tastiAbilitati[4],
                                        _tastiAbilitati[5],
                                        _tastiAbilitati[6],
                                        _tastiAbilitati[7],
                                        _tastiAbilitati[8],
                                        false, // boolean, Range
                                        0, //password
                                        ""); //nome  
                                    // Only the first usable id is taken. If 1–999 are all taken,
                                    // no row is added for this client.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //inserimento flag oggetto->utente
                            ds.Tables[tabName].Rows.Add(
                                null,
                                Convert.ToInt32(_idClienti[idCliente]), //int32, IdCliente, idoggettoinuso
                                _userid, //int32, userid
                                0, //int32, flag
                                _tastiAbilitati[0],//Boolean, EnableButton1
                                _tastiAbilitati[1],
                                _tastiAbilitati[2],
                                _tastiAbilitati[3],
                                _tastiAbilitati[4],
                                _tastiAbilitati[5],
                                _tastiAbilitati[6],
                                _tastiAbilitati[7],
                                _tastiAbilitati[8],
                                false, // boolean, Range
                                0, //password
                                ""); //nome  
                        }
                    }
                }
            }
        }

        internal static void AddDtFlagUtentiRangeTastiera(dsProgetto ds, int _idOggetto, decimal _from, decimal _to, bool[] _tastiAbilitati, int _flag, uint _password, string _nome)
        {
            bool blnAdd = false;
            string tabName = "dtFlagUtentiTastiera_" + _idOggetto.ToString();
            if (ds.Tables[tabName] != null)
            {
                // One row is added for each integer step from _from to _to inclusive. If _from is
                // greater than _to, nothing is added. Example: 5 to 7 adds rows for 5, 6 and 7.
                for (decimal idCliente = _from; idCliente <= _to; idCliente++)
                {
                    // blnAdd is always true here, so every step adds a row. There is no duplicate
                    // check, so ids already in the table get a second row.
                    blnAdd = true;
                    if (blnAdd)
                    {

                        //inserimento flag oggetto->utente
                        ds.Tables[tabName].Rows.Add(
                            null,
                            Convert.ToInt32(idCliente), //int32, IdCliente, idoggettoinuso
                            Convert.ToInt32(idCliente), //int32, userid
                            _flag, //int32, flag
                            _tastiAbilitati[0],//Boolean, EnableButton1
                            _tastiAbilitati[1],
                            _tastiAbilitati[2],
                            _tastiAbilitati[3],
                            _tastiAbilitati[4],
                            _tastiAbilitati[5],
                            _tastiAbilitati[6],
                            _tastiAbilitati[7],
                            _tastiAbilitati[8],
                            true, // boolean, Range
                            _password, //password
                            _nome); //nome  
                    }
                }
            }
        }

        internal static void UpdateDtFlagUtentiRangeTastiera(dsProgetto ds, int _idOggetto,string _idUtente, bool[] _tastiAbilitati, int _flag, uint _password, string _nome)
        {
            string tabName = "dtFlagUtentiTastiera_" + _idOggetto.ToString();
            if (ds.Tables[tabName] != null)
            {
                // The filter compares UserId with the quoted text. Only the first match is
                // updated, and a missing row or table changes nothing.
                DataRow[] rTasti = ds.Tables[tabName].Select("UserId = '" + _idUtente + "'");
                if (rTasti.Length > 0)
                {
                    rTasti[0]["Flag"] = _flag;
                    rTasti[0]["EnableButton1"] = _tastiAbilitati[0];
                    rTasti[0]["EnableButton2"] = _tastiAbilitati[1];
                    rTasti[0]["EnableButton3"] = _tastiAbilitati[2];
                    rTasti[0]["EnableButton4"] = _tastiAbilitati[3];
                    rTasti[0]["EnableButton5"] = _tastiAbilitati[4];
                    rTasti[0]["EnableButton6"] = _tastiAbilitati[5];
                    rTasti[0]["EnableButton7"] = _tastiAbilitati[6];
                    rTasti[0]["EnableButton8"] = _tastiAbilitati[7];
                    rTasti[0]["EnableButton9"] = _tastiAbilitati[8];
                    // The row is marked as a range member and gets the new password and short
                    // name.
                    rTasti[0]["RangeClient"] = true;
                    rTasti[0]["RangePassword"] = _password;
                    rTasti[0]["RangeNomeBreve"] = _nome;
                }
            }
        }

        internal static string ConvertiArrayBoolInString(bool[] _tastiabilitati)
        {
            string p = "";
            // Builds a list of 1-based positions of the true entries: true, false, true gives
            // "1,3".
            for (int i = 0; i < _tastiabilitati.Length; i++)
            {
                if (_tastiabilitati[i]) p += (i + 1).ToString() + ",";
            }

            // The trailing comma is removed. With no true entry the string stays empty.
            if (p.Length > 1)
            {
                p = p.Remove(p.Length - 1, 1);

            }
            return p;
        }

        internal static bool[] ConvertiArrayStringInBool(string p)
        {
            // The result always has nine entries, whatever the input length, and all start false.
            bool[] res = new bool[9];
            for (int i = 0; i < p.Split(',').Length; i++)
            {
                for (int k = 0; k < 9; k++)
                {
                    // Only the exact tokens "1" to "9" set an entry. Tokens such as " 2", "10" or
                    // "" are ignored, so "1,3" gives true at indexes 0 and 2.
                    if (p.Split(',')[i] == (k + 1).ToString()) res[k] = true;
                }
            }

            return res;
        }

        internal static string[] RestituisciUserIdDisponibili(string myid, DataTable dataTable)
        {

            // The result starts with myid, then lists each integer from 0 to 999 that no row uses
            // as UserId, as a three-digit string. Example: myid "" with 0 and 2 taken gives "",
            // "001", "003", "004", and so on.
            string[] tots = new string[] { myid };
            for (int i = 0; i <= 999; i++)
            {
                // UserId is compared with the quoted number as a string, one Select per candidate,
                // so the table is searched 1000 times.
                DataRow[] dr = dataTable.Select("UserId = '" + i + "'");
                if (dr.Length == 0)
                {
                    // The array grows by one element for each free id found.
                    Array.Resize<string>(ref tots, tots.Length + 1);
                    tots[tots.Length - 1] = i.ToString("000");
                }
            }
            return tots;
        }

        /// <summary>
        /// Classe riferita ai firmware disponibili in fase di aggiornamento
        /// </summary>
        public class Firmware
        {
            String _file;
            String _version;

            /// <summary>
            /// Holds a firmware file name and its version exactly as given, for display in the
            /// update list.
            /// </summary>
            public Firmware(String _strfile, String _strversion)
            {
                this._file = _strfile;
                this._version = _strversion;
            }

            public String File
            {
                get { return this._file; }
                set { _file = value; }
            }

            public String Version
            {
                get { return this._version; }
                set { _version = value; }
            }

            public override string ToString()
            {
                // The display text is the file and the version joined by " - ".
                return (this._file + " - " + this._version);
            }
        }

        /// <summary>
        /// Classe riferita alle lingue disponibili per le sscritte del programma
        /// </summary>
        public class Language
        {
            String _lang;
            String _code;

            /// <summary>
            /// Holds a language name and its code exactly as given.
            /// </summary>
            public Language(String _strlang, String _strcode)
            {
                this._lang = _strlang;
                this._code = _strcode;
            }

            public String Lang
            {
                get { return this._lang; }
                set { _lang = value; }
            }

            public String Code
            {
                get { return this._code; }
                set { _code = value; }
            }

            public override string ToString()
            {
                // The display text is the language name and the code joined by " - ".
                return (Lang + " - " + Code);
            }
        }

        /// <summary>
        /// Struct riferita alle categorie dei dispositivi
        /// </summary>
        public struct Categoria
        {
            /// <summary>
            /// Filled by RecuperaCategoria from the children of a category element, read in this
            /// order.
            /// </summary>
            public String Name;
            public String FullName;
            public String Description;
            public String Image;

        }

        /// <summary>
        /// Struct riferita ai dispositivi da aggiungere
        /// </summary>
        public struct Dispositivo
        {
            /// <summary>
            /// Filled by RecuperaDispositivo in this field order. The two channel counts are parsed
            /// as Int16 and stored as int.
            /// </summary>
            public String Category;
            public String Name;
            public String FullName;
            public int NumInChannel;
            public int NumOutChannel;
            public String Description;
            public String Image;
            public String Code;
            public String Photo;
        }

        /// <summary>
        /// Struct riferita alle tipologie di dispositivi
        /// </summary>
        public struct Tipologia
        {
            /// <summary>
            /// Filled by RecuperaTipologia from the children of a type element, read in this order.
            /// </summary>
            public String Name;
            public String FullName;
            public String Description;
            public String Image;

        }


    }
}
