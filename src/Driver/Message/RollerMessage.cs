using System;

namespace Driver.Message
{
    /// <summary>
    /// Messaggio seriale fra PC e Consolle: Stx, indirizzi sorgente e destinazione, lunghezza,
    /// dati, CRC ed Etx
    /// </summary>
    public class RollerMessage
    {
        public byte StartMessage;
        public ushort SourceAddress;
        public ushort DestAddress;
        public byte LenghtData;
        public object Data;
        public ushort Crc;
        public byte EndMessage;

        /// <summary>
        /// CRC-16/CCITT (polinomio 0x1021, valore iniziale 0xFFFF) dei byte da start a end escluso
        /// </summary>
        public static ushort CreateCrc(byte[] data, int start, int end)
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

        /// <summary>
        /// Trama da inviare: indirizzi e CRC col byte basso per primo
        /// </summary>
        public static byte[] ToByte(RollerMessage m, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + Roller.LenghtBaseMsg];

            frame[0] = m.StartMessage;
            frame[1] = (byte)(m.SourceAddress & 0xFF);
            frame[2] = (byte)(m.SourceAddress >> 8);
            frame[3] = (byte)(m.DestAddress & 0xFF);
            frame[4] = (byte)(m.DestAddress >> 8);
            frame[5] = (byte)payload.Length;
            Array.Copy(payload, 0, frame, 6, payload.Length);
            frame[6 + payload.Length] = (byte)(m.Crc & 0xFF);
            frame[7 + payload.Length] = (byte)(m.Crc >> 8);
            frame[8 + payload.Length] = m.EndMessage;

            return frame;
        }
    }
}
