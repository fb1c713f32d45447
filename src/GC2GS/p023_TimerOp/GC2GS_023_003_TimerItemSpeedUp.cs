/*
 * Carries a timer type, a long object id, an item id and a quantity for message 23/3, and converts
 * them to and from ALProtocolBuf bytes. The body is int, long, int, int in that order, 20 bytes in
 * all, and PutUnzipBuf and ReadUnzipBuf must keep the same order. The full-package forms put the
 * order bytes 23 and 3 in front, for 22 bytes.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p023_TimerOp
{
    public class GC2GS_023_003_TimerItemSpeedUp : _IALProtocolStructure
    {
        private int timerType;
        private long objectId;
        private int itemId;
        /// <summary>
        /// All four fields start at 0 in the constructor, and nothing here checks their range
        /// before they are written.
        /// </summary>
        private int quanity;

        public GC2GS_023_003_TimerItemSpeedUp()
        {
        timerType = 0;
        objectId = 0;
        itemId = 0;
        quanity = 0;
        }

        public byte getMainOrder()
        {
            return 23;
        }

        public byte getSubOrder()
        {
            return 3;
        }

        /// <summary>
        /// 1为任务cd加速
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

        /// <summary>
        /// 道具标识
        /// </summary>
        public int getItemId()
        {
            return itemId;
        }

        public void setItemId(int _itemId)
        {
            itemId = _itemId;
        }

        /// <summary>
        /// 道具使用数量
        /// </summary>
        public int getQuanity()
        {
            return quanity;
        }

        public void setQuanity(int _quanity)
        {
            quanity = _quanity;
        }

        public int GetBufSize()
        {
            // 4 bytes for timerType, 8 for objectId, 4 for itemId and 4 for quanity: 4 + 8 + 4 + 4
            // = 20.
            int size = 20;
            return size;
        }

        public int GetFullPackBufSize()
        {
            // GetBufSize plus the two order bytes.
            int size = 22;
            return size;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Fields are read in the order PutUnzipBuf writes them. The long sits second, so
            // adding or moving a field shifts every later offset in both methods.
            timerType = _buf.getInt();
            objectId = _buf.getLong();
            itemId = _buf.getInt();
            quanity = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(timerType);
            _buf.putLong(objectId);
            _buf.putInt(itemId);
            _buf.putInt(quanity);
        }

        public byte[] makeFullPackage()
        {
            // 20 body bytes plus 2 order bytes give a 22-byte buffer.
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
