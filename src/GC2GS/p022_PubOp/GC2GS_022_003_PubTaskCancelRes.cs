/*
 * Carries a result code and a list of int identifiers for message 22/3, and converts them to and
 * from ALProtocolBuf bytes. PutUnzipBuf and ReadUnzipBuf share one layout: a 4-byte int code, then
 * a 2-byte short count, then one 4-byte int per entry. The size methods follow that layout, so the
 * writers that allocate their own buffer size it exactly. The full-package forms put the order
 * bytes 22 and 3 ahead of the body.
 */
using System.Collections.Generic;
using UnityEngine;
using ALBasicProtocolPack;

/// <summary>
/// 取消任务处理结果
/// </summary>
namespace GC2GS.p022_PubOp
{
    public class GC2GS_022_003_PubTaskCancelRes : _IALProtocolStructure
    {
        private int resultCode;
        /// <summary>
        /// Created empty by the constructor; addActorId and reading only append to it.
        /// </summary>
        private List<int> actorId;

        public GC2GS_022_003_PubTaskCancelRes()
        {
        resultCode = 0;
        actorId = new List<int>();
        }

        public byte getMainOrder()
        {
            return 22;
        }

        public byte getSubOrder()
        {
            return 3;
        }

        /// <summary>
        /// 处理结果：0：请求任务成功；<br>1：请求任务失败，已经触发100次强制转化任务</br><br>2：请求任务失败，当前任务未到refreshTime时间</br><br>3: 请求任务失败，昨日在线未满5小时</br><br>4：请求任务失败，任务不存在</br><br>5：请求任务失败，任务对象不是生产建筑</br><br>6：请求任务失败，Actor正在做任务</br><br>7：请求任务失败，没有可用的英雄</br><br>8：请求任务失败，领取任务失败</br><br>9：请求任务失败，获取生产时间失败，数据异常</br><br>10：请求任务失败，Actor等级不足</br></br> 
        /// </summary>
        public int getResultCode()
        {
            return resultCode;
        }

        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        /// <summary>
        /// 感兴趣的集筑 
        /// </summary>
        public List<int> getActorId()
        {
            return actorId;
        }

        public void addActorId(int _actorId)
        {
            actorId.Add(_actorId);
        }

        public int GetBufSize()
        {
            // The code takes 4 bytes, the count 2 bytes and each entry 4 bytes, so three entries
            // give 4 + 2 + 12 = 18.
            int size = 4;
            size += 2 + actorId.Count * 4;
            return size;
        }

        public int GetFullPackBufSize()
        {
            // Adds the two order bytes to the GetBufSize layout, so three entries give 20.
            int size = 6;
            size += 2 + actorId.Count * 4;
            return size;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
            // A zero or negative count skips the loop. Read entries are appended after any entries
            // already in the list.
            short actorIdCount = _buf.getShort();
            for(int i = 0;i<actorIdCount;i++)
            {
                int actorId = 0;
                actorId = _buf.getInt();
                this.actorId.Add(actorId);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            // The count is written as a short, so it matches the entries that follow only while
            // the list holds at most 32767 of them.
            _buf.putShort((short)actorId.Count);
            for(int i = 0;i<actorId.Count;i++)
            {
                _buf.putInt(actorId[i]);
            }
        }

        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            buf.put((byte)22);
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
            _recBuf.put((byte)22);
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
