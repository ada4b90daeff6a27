namespace Driver.Message
{
    /// <summary>
    /// Struttura che incapsula un messaggio ricezione e un codice errore
    /// </summary>
    public struct RollerMessageWithCodeError
    {
        /// <summary>
        /// Messaggio ricevuto
        /// </summary>
        public RollerMessage message;
        /// <summary>
        /// Codice errore della decodifica
        /// </summary>
        public byte error;
    }
}
