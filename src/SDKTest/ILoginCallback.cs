/*
 * Accepts account info as a string and carries a settable user name.
 */
namespace SDKTest
{
    public interface ILoginCallback
    {
        void SetAccountInfo(string _accountInfo);

        string UserName
        {
            get;
            set;
        }
    }
}
