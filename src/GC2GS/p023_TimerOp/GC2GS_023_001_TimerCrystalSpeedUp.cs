/*
 * Carries a timer type and a long object id for message 23/1, and converts them to and from
 * ALProtocolBuf bytes. The body is the 4-byte int type followed by the 8-byte long id, read back
 * in the same order, so the sizes are fixed at 12 and 14. The full-package forms put the order
 * bytes 23 and 1 in front.
 */
using UnityEngine;
using ALBasicProtocolPack;

/// <summary>
/// 执行水晶加速
/// 此处的更新主要是为了同步定时器夯实数据一致性
/// </summary>
namespace GC2GS.p023_TimerOp
{
    public class GC2GS_023_001_TimerCrystalSpeedUp : _IALProtocolStructure
    {
        private int timerType;
        /// <summary>
        /// Written after timerType as an 8-byte long; both fields start at 0.
        /// </summary>
        private long ObjectId;

        public GC2GS_023_001_TimerCrystalSpeedUp()
        {
        timerType = 0;
        ObjectId = 0;
        }

        public byte getMainOrder()
        {
            return 23;
        }

        public byte getSubOrder()
        {
            return 1;
        }

        /// <summary>
        /// 1为任务cd
        /// </summary>
        public int getTimerType()
        {
            return timerType;
        }

        public void setTimerType(int _timerType)
        {
            timerType = _timerType;
        }

        public long getObjectId()
        {
            return ObjectId;
        }

        public void setObjectId(long _ObjectId)
        {
            ObjectId = _ObjectId;
        }

        public int GetBufSize()
        {
            // 4 bytes for timerType plus 8 bytes for ObjectId.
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
            // The int must be read before the long, matching PutUnzipBuf; swapping them would
            // misread both fields.
            timerType = _buf.getInt();
            ObjectId = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(timerType);
            _buf.putLong(ObjectId);
        }

        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            buf.put((byte)23);
            buf.put((byte)1);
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
            _recBuf.put((byte)1);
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
