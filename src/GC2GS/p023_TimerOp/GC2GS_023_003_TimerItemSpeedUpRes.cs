/*
 * Carries an int result code for message 23/3, and converts it to and from ALProtocolBuf bytes.
 * The body is that one 4-byte int, so the sizes are fixed at 4 and 6. The full-package forms put
 * the order bytes 23 and 3 ahead of it.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p023_TimerOp
{
    public class GC2GS_023_003_TimerItemSpeedUpRes : _IALProtocolStructure
    {
        private int resultCode;

        public GC2GS_023_003_TimerItemSpeedUpRes()
        {
        resultCode = 0;
        }

        public byte getMainOrder()
        {
            return 23;
        }

        public byte getSubOrder()
        {
            // This shares main and sub order 23/3 with GC2GS_023_003_TimerItemSpeedUp, so the
            // order bytes alone do not separate the two.
            return 3;
        }

        /// <summary>
        /// 计时道具处理代码。0：成功；1：失败
        /// 
        /// 注意：此处为瞬间成功/失败结果
        /// </summary>
        public int getResultCode()
        {
            return resultCode;
        }

        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        public int GetBufSize()
        {
            // One 4-byte int and nothing else.
            int size = 4;
            return size;
        }

        public int GetFullPackBufSize()
        {
            // GetBufSize plus the two order bytes.
            int size = 6;
            return size;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
        }

        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            buf.put((byte)23);
            buf.put((byte)3);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer makes this return without writing anything.
            if(_recBuf == null)
            {
                return;
            }
            _recBuf.put((byte)23);
            _recBuf.put((byte)3);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            // Body only: 4 bytes, without the order bytes.
            int size = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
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
