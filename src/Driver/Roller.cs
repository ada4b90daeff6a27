namespace Driver
{
    static class  Roller
    {
        public const int BaudRate = 76800;
        public const int DataBits = 8;

        public const int Retries = 3; //3 Numero di volte che il pc prova a inviare il messaggio
        public const int TimeOut = 150; //150 Tiene conto anche del tempo per processare la risposta

        public const byte UsbParity = 0; //SERIAL_PARITY_NONE
        public const byte UsbStopBits = 0; //STOP_BIT_1 -> 0

        public const int WaitForRxMessageConsolle = 50; //Attesa per vedere se la Consolle comincia a rispondere
        public const int WaitForFullRxMessageConsolle = 10; //Attesa base, fra un byte e l'altro in fase di ricezione

        public const int WaitForRxMessage = 100; //Attesa per vedere se il Radio comincia a rispondere
        public const int WaitForFullRxMessage = 400; //Attesa base, fra un byte e l'altro in fase di ricezione

        public const int CountWaitForRxMessage = 100; //Attesa iniziale nel while
        public const int WaitForRetriesMessage = 100; //Attesa

        public const ushort AddressConsole = 0x0002; //2
        public const ushort AddressPC = 0x0005; //5

        //Caratteri di controllo
        public const byte Stx = 0x02;
        public const byte Etx = 0x03;

        //Tipologia Messaggi
        public const byte ReadXP = 0x01;
        public const byte ReadTX = 0x02;
        public const byte ReadRX = 0x03;
        public const byte ProgramStandardXP = 0x04;
        public const byte ProgramCustomXP = 0x05;
        public const byte ProgramStandardRX = 0x06;
        public const byte ProgramCustomRX = 0x07;
        public const byte ProgramStandardTX = 0x08;
        public const byte ProgramCustomTX = 0x09;

        public const byte ReadCard = 0x0A;
        public const byte ProgramStandardCard = 0x0B;
        public const byte ProgramCustomCard = 0x0C;
        public const byte CreateMasterCard = 0x0F;

        public const byte ProgramTxInRx = 0x0D;
        public const byte ProgramXpInRx = 0x1D;
        public const byte ProgramCardInXp = 0x0E;
        public const byte ProgramTagInXp = 0x1B;

        public const byte ReadKeyRadio = 0x20;
        public const byte ProgramStandardKeyRadio = 0x21;
        public const byte ProgramCustomKeyRadio = 0x22;
        public const byte ProgramUserKeyRadio = 0x23;

        public const byte CancelSerialNumber = 0x10;

        public const byte RequestSerialNumber = 0xEE;
        public const byte RequestRecordsInMemory = 0xED;
        public const byte RequestFirstRecord = 0x19;

        public const byte LinkToConsolle = 0xEF;
        public const byte UnLinkDevice = 0x16;

        public const byte SuccessCode = 0xF0;
        public const byte FailCode = 0xF1;

        //Frequenze della driver e antenna 433 e 2.44
        public const byte Frequency433Mhz = 0x2B;
        public const byte Frequency2p44Ghz = 0xF0;

        //Tipologie Canali
        public const byte StandardDatas = 0x01;
        public const byte CustomDatas = 0x02;

        //Tipologie Apparati
        public const byte DeviceTx433 = 0x01;
        public const byte DeviceTx2400 = 0x02;
        public const byte DeviceCard = 0x03;
        public const byte DeviceXp433 = 0x04;
        public const byte DeviceXp2400 = 0x05;
        public const byte DeviceRx4Ch433 = 0x06;
        public const byte DeviceRx4Ch2400 = 0x07;
        public const byte DeviceRx2Ch433 = 0x08;
        public const byte DeviceRx2Ch2400 = 0x09;
        public const byte DeviceAtmel = 0x0A;
        public const byte DeviceKeyRadio433 = 0x0B;
        public const byte DeviceKeyRadio2400 = 0x0C;

        //Lunghezza minima di un messaggio che comprende anche CRC
        public const byte LenghtBaseMsg = 9;

        //Indici Trasporto
        public const int IndexStx = 0;
        public const int IndexSA1 = 1;
        public const int IndexSA2 = 2;
        public const int IndexDA1 = 3;
        public const int IndexDA2 = 4;
        public const int IndexLen = 5;
        public const int IndexErr = 6;

        //Messaggi di raccolta solo versione Firmware
        public const byte ReadFirmwareVersion = 0xD0;
        public const byte WriteFirmwareVersion = 0xD1;
        public const byte WriteFlash = 0xD2;
        public const byte UnlinkConsolle = 0xD3;

        //Check Key in range
        public const byte CheckRangeKeyRadio = 0x2A;

    }
}
