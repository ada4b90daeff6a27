// Stands in for FTDI's managed D2XX wrapper (FTD2XX_NET.dll) and for the USB console behind it,
// with only the members RollerDriver calls. The console is listed only while the environment
// variable ROLLER_CONSOLE is set (its value is the device description). Every frame written is
// checked and answered with one reply frame from the console (address 2) to the PC (address 5),
// status 0xF0, echoing the request's payload after its command byte, cut or zero-padded to the
// payload length that the program's validator for that command expects. The device on the console
// keeps its serial number (one per device type and layer), so a programmed device can be programmed again.
// The console answers its firmware version (0xD0, 0xD3): its own (V 1.0) until a 0xD1 request writes another.
using System;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_DEVICE_NOT_FOUND }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            public uint LocId;
        }

        // Posizione USB della consolle simulata
        const uint LocIdConsolle = 0x1011;
        // Codice della consolle restituito al Link (0xEF)
        const uint CodiceConsolle = 0x00012345;

        // Stato della consolle: RollerDriver crea un nuovo FTDI per ogni chiamata
        static byte[] _risposta = new byte[0];
        static uint _numeroSeriale = 100000;
        // Numero seriale del dispositivo posto sulla consolle, per tipo e layer: lo mantiene
        static System.Collections.Generic.Dictionary<int, uint> _seriali = new System.Collections.Generic.Dictionary<int, uint>();
        // Versione firmware della consolle (maggiore, minore): l'ultima scritta con 0xD1
        static byte[] _versioneFirmware = { 1, 0 };

        bool _aperto;

        public FTDI()
        {
        }

        public bool IsOpen
        {
            get { return _aperto; }
        }

        static string DescrizioneConsolle()
        {
            return Environment.GetEnvironmentVariable("ROLLER_CONSOLE");
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = string.IsNullOrEmpty(DescrizioneConsolle()) ? 0u : 1u;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            if (!string.IsNullOrEmpty(DescrizioneConsolle()) && devicelist.Length > 0)
            {
                devicelist[0] = new FT_DEVICE_INFO_NODE();
                devicelist[0].Description = DescrizioneConsolle();
                devicelist[0].LocId = LocIdConsolle;
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByLocation(uint location)
        {
            if (string.IsNullOrEmpty(DescrizioneConsolle()) || location != LocIdConsolle)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;

            _aperto = true;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetBaudRate(uint BaudRate)
        {
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetDataCharacteristics(byte DataBits, byte StopBits, byte Parity)
        {
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetTimeouts(uint ReadTimeout, uint WriteTimeout)
        {
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            _aperto = false;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = (uint)numBytesToWrite;
            _risposta = new byte[0];

            // Trama: Stx, sorgente (2 byte), destinazione (2 byte), lunghezza, dati, CRC (basso, alto), Etx
            if (numBytesToWrite < 10 || dataBuffer[0] != 0x02 || dataBuffer[5] != numBytesToWrite - 9 || dataBuffer[numBytesToWrite - 1] != 0x03)
                return FT_STATUS.FT_OK;

            int lunghezza = dataBuffer[5];
            if (CreaCrc(dataBuffer, 6, 6 + lunghezza) != (dataBuffer[6 + lunghezza] | dataBuffer[7 + lunghezza] << 8))
                return FT_STATUS.FT_OK;

            byte[] richiesta = new byte[lunghezza];
            Array.Copy(dataBuffer, 6, richiesta, 0, lunghezza);

            // Stato 0xF0, poi i dati della richiesta dopo il comando
            byte[] dati = new byte[LunghezzaRisposta(richiesta)];
            dati[0] = 0xF0;
            Array.Copy(richiesta, 1, dati, 1, Math.Min(richiesta.Length, dati.Length) - 1);

            if (richiesta[0] == 0xEF)
                BitConverter.GetBytes(CodiceConsolle).CopyTo(dati, 1);
            else if (richiesta[0] == 0xD1)
                _versioneFirmware = new byte[] { richiesta[1], richiesta[2] };
            else if (richiesta[0] == 0xD0 || richiesta[0] == 0xD3)
                _versioneFirmware.CopyTo(dati, 1);
            else if (richiesta[0] == 0xEE)
            {
                int dispositivo = richiesta.Length > 2 ? richiesta[1] << 8 | richiesta[2] : richiesta[1] << 8;
                if (!_seriali.ContainsKey(dispositivo))
                    _seriali[dispositivo] = ++_numeroSeriale;
                BitConverter.GetBytes(_seriali[dispositivo]).CopyTo(dati, richiesta.Length);
            }

            ushort crc = CreaCrc(dati, 0, dati.Length);
            _risposta = new byte[dati.Length + 9];
            _risposta[0] = 0x02;
            _risposta[1] = 0x02;
            _risposta[3] = 0x05;
            _risposta[5] = (byte)dati.Length;
            dati.CopyTo(_risposta, 6);
            _risposta[6 + dati.Length] = (byte)(crc & 0xFF);
            _risposta[7 + dati.Length] = (byte)(crc >> 8);
            _risposta[8 + dati.Length] = 0x03;

            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetRxBytesAvailable(ref uint RxQueue)
        {
            RxQueue = (uint)_risposta.Length;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = Math.Min(numBytesToRead, (uint)_risposta.Length);
            Array.Copy(_risposta, dataBuffer, numBytesRead);

            byte[] resto = new byte[_risposta.Length - numBytesRead];
            Array.Copy(_risposta, numBytesRead, resto, 0, resto.Length);
            _risposta = resto;

            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Lunghezza dei dati di risposta (stato compreso) che il validatore del programma accetta:
        /// quella della richiesta, salvo i comandi la cui risposta ha un'altra struttura
        /// </summary>
        static int LunghezzaRisposta(byte[] richiesta)
        {
            byte tipo = richiesta.Length > 1 ? richiesta[1] : (byte)0;
            byte tipoDati = richiesta.Length > 2 ? richiesta[2] : (byte)0;
            byte layer = richiesta.Length > 3 ? richiesta[3] : (byte)0;
            bool tastiera = tipo == 0x0B || tipo == 0x0C;

            switch (richiesta[0])
            {
                case 0xEF: return 5;                                   // Link: codice consolle
                case 0xD0: case 0xD3: return 3;                        // versione firmware
                case 0xD1: return 1;                                   // scrittura versione firmware
                case 0xED: return 4;                                   // record in memoria
                case 0x0D: case 0x1D: case 0x2D: return 23;            // RX da TX/XP
                case 0x0E: case 0x1B: return 17;                       // XP da tessera/tag
                case 0x11: case 0x12: case 0x13: case 0x19:            // ricerche
                    return tastiera ? 25 : 24;
                case 0xEE:                                             // numero seriale
                    if (richiesta.Length == 3) return 10;              // TX, con layer
                    return (tipo == 0x04 || tipo == 0x05 || tastiera) ? 8 : 7;
                case 0x0A: return 7;                                   // lettura tessera
                case 0x01: return tipoDati == 0x02 ? 8 : 13;           // lettura XP
                case 0x03: return tipoDati == 0x02 ? 16 : 21;          // lettura RX
                case 0x20: return tipoDati == 0x02 ? 52 : 26;          // lettura tastiera
                case 0x02:                                             // lettura TX: layer 0 = tutti
                    if (tipoDati == 0x02) return layer == 0 ? 47 : 25;
                    return layer == 0 ? 23 : 13;
                default: return richiesta.Length;
            }
        }

        /// <summary>
        /// CRC-16/CCITT (polinomio 0x1021, valore iniziale 0xFFFF), come RollerMessage.CreateCrc
        /// </summary>
        static ushort CreaCrc(byte[] data, int start, int end)
        {
            ushort crc = 0xFFFF;

            for (int i = start; i < end; i++)
            {
                crc ^= (ushort)(data[i] << 8);

                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }

            return crc;
        }
    }
}
