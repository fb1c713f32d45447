namespace GarvaFen
{
    /// <summary>
    /// Connection state of a client.
    /// </summary>
    public enum ClientStat
    {
        NONE,
        INIT,
        CONNECTED,
        LOGIN,
        DISCONNECTED,
    }
}
