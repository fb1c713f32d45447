/*
 * Represents a request for all actors that carries no fields, so its payload is empty and only the
 * header bytes 4 and 1 are sent. makeFullPackage therefore returns a 2-byte array, and makePackage
 * allocates a zero-size buffer.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 请求所有角色
     *
     */
    public class GC2GS_004_001_ActorList : _IALProtocolStructure
    {
        public GC2GS_004_001_ActorList()
        {
        }

        public byte getMainOrder()
        {
            return 4;
        }

        public byte getSubOrder()
        {
            return 1;
        }

        /// <summary>
        /// Always 0 because the message has no body. GetFullPackBufSize gives 2.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        /// <summary>
        /// There are no fields to decode, so the buffer position is left unchanged.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }

        public byte[] makeFullPackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize + 2);
            recBuf.put(getMainOrder());
            recBuf.put(getSubOrder());
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize);
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
