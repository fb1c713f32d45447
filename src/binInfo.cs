/// <summary>
/// Value type holding two strings, adfrom and email, both null until assigned.
/// </summary>
public struct binInfo
{
    public string adfrom;
    public string email;
}
