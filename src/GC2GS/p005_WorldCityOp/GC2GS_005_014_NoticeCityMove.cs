/*
 * Carries a notice that a city has moved, holding the uid and the new X/Y position as a fixed
 * 16-byte body. PutUnzipBuf and ReadUnzipBuf share one field order. makeFullPackage prefixes main
 * order 5 and sub order 14, makePackage writes the body alone, and readPackage decodes one.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_014_NoticeCityMove : _IALProtocolStructure
    {
        private long uid;
        private int posX;
        private int posY;

        public GC2GS_005_014_NoticeCityMove()
        {
            uid = 0;
            posX = 0;
            posY = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 14;
        }
        public long getUid()
        {
            return uid;
        }
        public void setUid(long _uid)
        {
            this.uid = _uid;
        }
        public int getPosX()
        {
            return posX;
        }
        public void setPosX(int _posX)
        {
            this.posX = _posX;
        }
        public int getPosY()
        {
            return posY;
        }
        public void setPosY(int _posY)
        {
            this.posY = _posY;
        }

        /// <summary>
        /// 16 = 8 (uid) + 4 (posX) + 4 (posY), matching the three writes in PutUnzipBuf.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 16;
            return recBufSize;
        }
        /// <summary>
        /// 16 plus the two order bytes; a literal, not GetBufSize() + 2, so both must be kept in
        /// step.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int recBufSize = 18;
            return recBufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            uid = _buf.getLong();
            posX = _buf.getInt();
            posY = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(uid);
            _buf.putInt(posX);
            _buf.putInt(posY);
        }

        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(14);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        /// <summary>
        /// Writes into a buffer the caller owns, so that buffer needs room for 18 more bytes. A
        /// null buffer returns quietly without writing anything.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(5);
            _recBuf.put(14);
            PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }

    }
}
