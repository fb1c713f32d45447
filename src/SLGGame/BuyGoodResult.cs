/*
 * Holds an integer result code and a token string as public fields.
 */
namespace SLGGame
{
    public class BuyGoodResult
    {
        public int result;
        public string token;
    }
}
