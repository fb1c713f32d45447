/*
 * Carries a single int result code for message 22/5, and converts it to and from ALProtocolBuf
 * bytes. The body is just that 4-byte int, so the sizes are fixed at 4 and 6. The full-package
 * forms put the order bytes 22 and 5 in front.
 */
using UnityEngine;
using ALBasicProtocolPack;

/// <summary>
/// 刷新任务消费水晶结果
/// 
/// 为了抢购活动在此处修改
/// 1、花费 MicroDomainDefine.AWAKE_EYE_CRYSTAL 个抢购券刷新新的任务，武力1-3级、将力4-6级、智力7-9级
/// 2、优先使用出战中AE的抢购券，其次是休息中的
/// 3、刷新时间不受影响
/// </summary>
namespace GC2GS.p022_PubOp
{
    public class GC2GS_022_005_PubTaskCrystalRefreshRes : _IALProtocolStructure
    {
        /// <summary>
        /// Starts at 0 and is written as the whole body.
        /// </summary>
        private int resultCode;

        public GC2GS_022_005_PubTaskCrystalRefreshRes()
        {
        resultCode = 0;
        }

        public byte getMainOrder()
        {
            return 22;
        }

        public byte getSubOrder()
        {
            // This is the same main and sub order as GC2GS_022_005_PubTaskCrystalRefresh, so the
            // two order bytes alone do not tell the two messages apart.
            return 5;
        }

        /// <summary>
        /// 结果：取值 0：成功；1：失败 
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
            // One 4-byte int; no count or list follows.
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
