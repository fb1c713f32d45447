/*
 * Sends actor soldier information as a short count followed by GC2GS_ActorSoldierInfo entries,
 * under header bytes 4 and 3. The size methods count each entry as a fixed 12 bytes, while the
 * entries serialize themselves through their own ReadUnzipBuf and PutUnzipBuf. Entries are added
 * one at a time with addInfoList and written in list order.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 角色兵力
     *
     */
    public class GC2GS_004_003_ActorSoldiers : _IALProtocolStructure
    {
        private List<GC2GS_ActorSoldierInfo> infoList; // 角色兵力信息列表

        public GC2GS_004_003_ActorSoldiers()
        {
            infoList = new List<GC2GS_ActorSoldierInfo>();
        }

        public byte getMainOrder()
        {
            return 4;
        }

        public byte getSubOrder()
        {
            return 3;
        }

        /**
         *
         * 获取 infoList
         */
        public List<GC2GS_ActorSoldierInfo> getInfoList()
        {
            return infoList;
        }

        /**
         *
         * 添加 infoList
         */
        public void addInfoList(GC2GS_ActorSoldierInfo _infoList)
        {
            infoList.Add(_infoList);
        }

        /// <summary>
        /// 2 bytes for the count plus 12 per entry. Two entries give 2 + 24 = 26 bytes, and 28 with
        /// the header.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // infoList 长度
            iBuffSize += 2;
            // infoList 结构体
            iBuffSize += infoList.Count * 12;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            int iBuffSize = 2;
            // infoList 长度
            iBuffSize += 2;
            // infoList 结构体
            iBuffSize += infoList.Count * 12;

            return iBuffSize;
        }

        /// <summary>
        /// New entries are appended after any already present, so decoding twice into one instance
        /// adds the entries to the list again.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            int c_size = _buf.getShort();
            for (int i = 0; i < c_size; i++)
            {
                GC2GS_ActorSoldierInfo infoList_list_eletment = new GC2GS_ActorSoldierInfo();
                infoList_list_eletment.ReadUnzipBuf(_buf);
                infoList.Add(infoList_list_eletment);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The list length goes ahead of the entries so the reader knows how many to decode.
            _buf.putShort((short)infoList.Count);
            for (int i = 0; i < infoList.Count; i++)
            {
                infoList[i].PutUnzipBuf(_buf);
            }
        }

        public byte[] makeFullPackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize + 2);
            recBuf.put(getMainOrder());
            recBuf.put(getSubOrder());
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Allocates the computed payload size with no header bytes, then lets each entry write
        /// itself in list order.
        /// </summary>
        public byte[] makePackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize);
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
