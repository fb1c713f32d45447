namespace SLGGame
{
    /// <summary>
    /// Fixed item ids; 37 is the token that cancels a march, as the team window reads it.
    /// </summary>
    public enum ItemConstId
    {
        CANCEL_MARCH_TOKEN = 37,
    }
}
