/*
 * Defines a request with no fields under main order 5, sub order 10, so its whole message is the
 * two order bytes. ReadUnzipBuf and PutUnzipBuf do nothing, and the body-only methods work with an
 * empty body.
 */
namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_010_MarchMoveCityRandom : ALBasicProtocolPack._IALProtocolStructure
    {

        public GC2GS_005_010_MarchMoveCityRandom()
        {
        }

        public byte getMainOrder() { return 5; }
        public byte getSubOrder() { return 10; }


        /// <summary>
        /// No fields, so the body is 0 bytes and the full package 2.
        /// </summary>
        public int GetBufSize()
        {
            int buf_size = 0;
            return buf_size;
        }

        public int GetFullPackBufSize()
        {
            int buf_size = 2;
            return buf_size;
        }

        /// <summary>
        /// Reads no bytes from the buffer.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
        }

        /// <summary>
        /// Allocates 2 bytes and fills them with 5 and 10; that is the entire message.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int buf_size = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// A null buffer is ignored; otherwise only the two order bytes are written.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Allocates a zero-size buffer, since the body is empty.
        /// </summary>
        public byte[] makePackage()
        {
            int buf_size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf data = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf(data);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
