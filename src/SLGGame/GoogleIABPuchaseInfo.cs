/*
 * Holds an order id, a signature and the signed data as strings.
 */
namespace SLGGame
{
    public class GoogleIABPuchaseInfo
    {
        public string orderID;
        public string signature;
        public string signature_data;
    }
}
