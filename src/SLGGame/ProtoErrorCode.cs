namespace SLGGame
{
    /// <summary>
    /// Result code carried by the server's replies: 0 is success (dealers use either name).
    /// </summary>
    public enum ProtoErrorCode
    {
        SUCCESS = 0,
        SUCCEED = 0,
    }
}
