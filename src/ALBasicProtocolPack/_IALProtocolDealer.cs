namespace ALBasicProtocolPack
{
    /// <summary>
    /// Whoever received a message (a client connection) as the dispatchers and dealers see it.
    /// </summary>
    public interface _IALProtocolDealer
    {
    }
}
