namespace De.Lantavo.Client.Common
{
    /// <summary>
    /// The kinds of Lantavo clients.
    /// </summary>
    public enum LantavoClientTypes
    {
        PrintPro
    }

    /// <summary>
    /// How a client connects to its server.
    /// </summary>
    public enum LantavoClientConnectionType
    {
        TCP
    }

    /// <summary>
    /// Names the store that keeps a client's accounting data.
    /// </summary>
    public enum LantavoAccountingStorageKey
    {
        PrintPro
    }
}
