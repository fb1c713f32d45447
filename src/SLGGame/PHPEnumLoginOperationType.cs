namespace SLGGame
{
    /// <summary>
    /// Operations 0 to 6 in order, then thirdBind fixed at 33; 7 to 32 have no member.
    /// </summary>
    public enum PHPEnumLoginOperationType
    {
        None,
        Login,
        Registered,
        bind,
        unbind,
        forcedBind,
        resetGuestLogin,

        thirdBind = 33,
    }
}
