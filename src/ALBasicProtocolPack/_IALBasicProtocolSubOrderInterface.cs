/*
 * Handler bound to one main/sub order byte pair that reads an ALProtocolBuf through a dealer.
 */
namespace ALBasicProtocolPack
{
    public interface _IALBasicProtocolSubOrderInterface
    {
        void dealProtocol(_IALProtocolDealer _dealer, ALProtocolBuf _msgBuffer);
        byte getMainOrder();
        byte getSubOrder();
    }
}
