/*
 * Encodes a move-city request as two int coordinates under main order 5, sub order 2. posX is
 * written before posY through ALProtocolBuf and read back in the same order. The make and read
 * methods handle that body with or without the two order bytes.
 */
namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_002_MoveMyCity : ALBasicProtocolPack._IALProtocolStructure
    {
        private  int posX;
        private  int posY;

        public GC2GS_005_002_MoveMyCity()
        {
            posX = 0;
            posY = 0;
        }

        public byte getMainOrder() { return 5; }
        public byte getSubOrder() { return 2; }

        public int getPosX() { return posX; }
        public void setPosX(int _posX) { posX = _posX; }
        public int getPosY() { return posY; }
        public void setPosY(int _posY) { posY = _posY; }

        /// <summary>
        /// Two 4-byte ints give 8; GetFullPackBufSize returns 10 to include the main and sub order
        /// bytes.
        /// </summary>
        public int GetBufSize()
        {
            int buf_size = 8;
            return buf_size;
        }

        public int GetFullPackBufSize()
        {
            int buf_size = 10;
            return buf_size;
        }

        /// <summary>
        /// posX must be read before posY, mirroring PutUnzipBuf, or the two coordinates come out
        /// swapped.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            posX = _buf.getInt();
            posY = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(posX);
            _buf.putInt(posY);
        }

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
        /// A null buffer makes this return without writing anything.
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

        public byte[] makePackage()
        {
            int buf_size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Parses from the first coordinate and reads no order bytes, so pass it makePackage
        /// output, not makeFullPackage output.
        /// </summary>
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
