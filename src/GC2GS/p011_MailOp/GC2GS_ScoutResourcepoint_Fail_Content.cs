/*
 * Holds the target X and Y coordinates from a failed resource point scout, as a fixed 8-byte
 * payload: two 4-byte ints, X first. PutUnzipBuf and ReadUnzipBuf keep that order. makePackage
 * returns the payload alone, and makeFullPackage adds two leading zero bytes, the values
 * getMainOrder and getSubOrder return. readPackage expects the bare payload.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ScoutResourcepoint_Fail_Content : _IALProtocolStructure
    {
        private int targetX; //目标X坐标
        private int targetY; //目标Y坐标

        public GC2GS_ScoutResourcepoint_Fail_Content()
        {
            targetX = 0;
            targetY = 0;
        }

        public byte getMainOrder()
        {
            return 0;
        }

        public byte getSubOrder()
        {
            return 0;
        }

        public int getTargetX()
        {
            return this.targetX;
        }

        public void setTargetX(int _targetX)
        {
            this.targetX = _targetX;
        }

        public int getTargetY()
        {
            return this.targetY;
        }

        public void setTargetY(int _targetY)
        {
            this.targetY = _targetY;
        }

        public int GetBufSize()
        {
            // Two 4-byte ints: always 8, the exact size makePackage allocates.
            int iLen = 4 + 4;
            return iLen;
        }

        public int GetFullPackBufSize()
        {
            // The two order bytes plus the 8-byte payload give 10.
            int iLen = 2 + 4 + 4;
            return iLen;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The read order must mirror PutUnzipBuf, or X and Y are exchanged.
            this.targetX = _buf.getInt();
            this.targetY = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.targetX);
            _buf.putInt(this.targetY);
        }

        public byte[] makeFullPackage()
        {
            int iLen = GetBufSize() + 2;
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            // The two zero header bytes plus 8 payload bytes fill the 10-byte buffer exactly.
            sendBuf.put(0);
            sendBuf.put(0);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer is left alone and nothing is written.
            if (_recBuf == null)
                return;
            _recBuf.put(0);
            _recBuf.put(0);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iLen = GetBufSize();
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // X is read from the first byte, so makeFullPackage bytes would read the two zero
            // header bytes into X.
            ALProtocolBuf readBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(readBuf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
