/*
 * Carries a timer type and a long object id for message 23/2, in the same layout as message 23/1:
 * a 4-byte int type, then an 8-byte long id. PutUnzipBuf and ReadUnzipBuf keep that order, and the
 * sizes are fixed at 12 and 14. The full-package forms put the order bytes 23 and 2 in front.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p023_TimerOp
{
    public class GC2GS_023_002_TimerFreeSpeedUp : _IALProtocolStructure
    {
        private int timerType;
        /// <summary>
        /// Both fields start at 0 and are sent as they are.
        /// </summary>
        private long objectId;

        public GC2GS_023_002_TimerFreeSpeedUp()
        {
        timerType = 0;
        objectId = 0;
        }

        public byte getMainOrder()
        {
            return 23;
        }

        public byte getSubOrder()
        {
            return 2;
        }

        /// <summary>
        /// 加速任务类型：1为任务加速
        /// </summary>
        public int getTimerType()
        {
            return timerType;
        }

        public void setTimerType(int _timerType)
        {
            timerType = _timerType;
        }

        /// <summary>
        /// 对象标识
        /// </summary>
        public long getObjectId()
        {
            return objectId;
        }

        public void setObjectId(long _objectId)
        {
            objectId = _objectId;
        }

        public int GetBufSize()
        {
            // 4 bytes for timerType plus 8 bytes for objectId.
            int size = 12;
            return size;
        }

        public int GetFullPackBufSize()
        {
            // GetBufSize plus the two order bytes.
            int size = 14;
            return size;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The int comes before the long, as PutUnzipBuf writes them; changing the order in
            // only one of the two methods would misread both fields.
            timerType = _buf.getInt();
            objectId = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(timerType);
            _buf.putLong(objectId);
        }

        public byte[] makeFullPackage()
        {
            // 12 body bytes plus 2 order bytes give the 14-byte buffer.
            int size = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            buf.put((byte)23);
            buf.put((byte)2);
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
            _recBuf.put((byte)2);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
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
