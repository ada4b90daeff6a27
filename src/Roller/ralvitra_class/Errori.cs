namespace Roller.ralvitra_class
{
    /// <summary>
    /// Codici di esito delle operazioni con la consolle (vedi ralvitraGenerale.GetDescriptionError)
    /// </summary>
    public enum Errori : byte
    {
        none = 0,
        propagation = 16,
        CodeAlreadyLoaded = 17,
        CodeNotLoaded = 18,
        CodeOutOfRange = 19,
        UsbDiversoDaQuelloInMemoria = 20, // consolle diversa da quella del progetto (ralvitraGenerale.Link)
        Obsoleto = 21,
        NonPresente = 22,
        CodeErrContact = 23,
        CodeErrRelay = 24,
        CodeErrSMS = 25,
        InstallatoreRicoverato = 26,
        UtenteRicoverato = 27,
        nclink = 252, // nessuna consolle trovata dal driver
        timeout = 254 // nessuna risposta dalla consolle
    }
}
