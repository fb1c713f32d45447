/*
 * Represents message 22/5 as a request with no fields. Its body is empty and only the order bytes
 * carry meaning. The size methods return 0 and 2, the body writer and reader do nothing, and
 * makeFullPackage writes only the bytes 22 and 5.
 */
using UnityEngine;
using ALBasicProtocolPack;

/// <summary>
/// 刷新任务列表，消费水晶
/// 
/// 为了抢购活动在此处修改
/// 1、花费 MicroDomainDefine.AWAKE_EYE_CRYSTAL 个抢购券刷新新的任务，武力1-3级、将力4-6级、智力7-9级
/// 2、优先使用出战中AE的抢购券，其次是休息中的
/// 3、刷新时间不受影响
/// </summary>
namespace GC2GS.p022_PubOp
{
    public class GC2GS_022_005_PubTaskCrystalRefresh : _IALProtocolStructure
    {
        public GC2GS_022_005_PubTaskCrystalRefresh()
        {
        }

        public byte getMainOrder()
        {
            return 22;
        }

        public byte getSubOrder()
        {
            return 5;
        }

        public int GetBufSize()
        {
            // There are no fields, so the body takes no bytes.
            int size = 0;
            return size;
        }

        public int GetFullPackBufSize()
        {
            // Only the main and sub order bytes.
            int size = 2;
            return size;
        }

        /// <summary>
        /// Consumes no bytes from the buffer, so both readPackage overloads leave this object
        /// unchanged.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }

        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            buf.put((byte)22);
            buf.put((byte)5);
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
            _recBuf.put((byte)22);
            _recBuf.put((byte)5);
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
