namespace GarvaFen
{
    /// <summary>
    /// A config row that a ref set can look up by id.
    /// </summary>
    public interface _IALBasicRefObj
    {
        long _refId { get; }
    }
}
