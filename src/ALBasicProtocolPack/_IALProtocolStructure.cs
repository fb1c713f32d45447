/*
 * Protocol message keyed by main and sub order bytes: it reports its sizes, writes itself as bytes
 * or into a buffer, and reads itself back from one.
 */
namespace ALBasicProtocolPack
{
    public interface _IALProtocolStructure
    {
        byte getMainOrder();
        byte getSubOrder();
        int GetBufSize();
        int GetFullPackBufSize();
        byte[] makeFullPackage();
        void makeFullPackage(ALProtocolBuf _recBuf);
        byte[] makePackage();
        void readPackage(ALProtocolBuf _buf);
    }
}
