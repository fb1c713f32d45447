namespace SLGGame
{
    /// <summary>
    /// The state numbers the PHP login answers carry (the guest login checks the same 1000).
    /// </summary>
    public class PHPEnumLoginState
    {
        public const int LoginSuccess = 1000;
    }
}
