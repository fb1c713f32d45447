/*
 * Replies to the level-up request with an int result code followed by a short-prefixed list of
 * GC2GS_ActorExp entries, under header bytes 4 and 2. Each list element reads and writes itself
 * through its own methods, while the size methods count every element as 20 bytes. makeFullPackage
 * allocates from that counted size, so the element layout and the constant 20 must stay in step.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 角色升级
     *
     */
    public class GC2GS_004_002_ActorLvlUpRes : _IALProtocolStructure
    {
        private int resultCode;
        /// <summary>
        /// Returned by reference from getInfoList, so a caller's changes to that list go straight
        /// into the next serialization.
        /// </summary>
        private List<GC2GS_ActorExp> infoList; // 角色经验信息列表

        public GC2GS_004_002_ActorLvlUpRes()
        {
            resultCode = 0;
            infoList = new List<GC2GS_ActorExp>();
        }

        public byte getMainOrder()
        {
            return 4;
        }

        public byte getSubOrder()
        {
            return 2;
        }

        /**
         *
         * 获取 resultCode
         */
        public int getResultCode()
        {
            return resultCode;
        }

        /**
         *
         * 设置 resultCode
         */
        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        /**
         *
         * 获取 infoList
         */
        public List<GC2GS_ActorExp> getInfoList()
        {
            return infoList;
        }

        /**
         *
         * 添加 infoList
         */
        public void addInfoList(GC2GS_ActorExp _infoList)
        {
            infoList.Add(_infoList);
        }

        /// <summary>
        /// 4 for resultCode, 2 for the count and 20 per element. With 3 entries that is 4 + 2 + 60
        /// = 66, or 68 from GetFullPackBufSize.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // resultCode
            iBuffSize += 4;
            // infoList 长度
            iBuffSize += 2;
            // infoList 结构体
            iBuffSize += infoList.Count * 20;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            int iBuffSize = 2;
            // resultCode
            iBuffSize += 4;
            // infoList 长度
            iBuffSize += 2;
            // infoList 结构体
            iBuffSize += infoList.Count * 20;

            return iBuffSize;
        }

        /// <summary>
        /// The result code comes first, then the count read as a short. Each entry is decoded into
        /// a fresh GC2GS_ActorExp and appended to infoList, which is not cleared first.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
            // A negative short count makes the loop run zero times, leaving the list as it was.
            int c_size = _buf.getShort();
            for (int i = 0; i < c_size; i++)
            {
                GC2GS_ActorExp infoList_list_eletment = new GC2GS_ActorExp();
                infoList_list_eletment.ReadUnzipBuf(_buf);
                infoList.Add(infoList_list_eletment);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            // Casts the count to short so it takes the 2 bytes GetBufSize counts for it.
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
