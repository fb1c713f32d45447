/*
 * Holds two Int32 values and a growable list of Int32, and moves them to and from an
 * ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf define the payload layout: two ints, an Int16 count,
 * then one int per list entry. GetBufSize sizes that payload so makePackage and makeFullPackage
 * can allocate exactly, and the full form puts two order bytes in front. readPackage decodes a
 * bare payload in the same field order.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_RewardChapter : _IALProtocolStructure
    {
        private Int32 dungeonsType;
        private Int32 chapterId;
        /// <summary>
        /// Starts empty and is never replaced, so getFetchState hands out the live list and any
        /// changes callers make to it are serialized.
        /// </summary>
        private List<Int32> fetchState;

        public GC2GS_RewardChapter() 
        {
            dungeonsType = 0;
            chapterId = 0;
            fetchState = new List<Int32>();
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getDungeonsType() { return dungeonsType; }
        public void setDungeonsType(Int32 _dungeonsType) { dungeonsType = _dungeonsType; }
        public Int32 getChapterId() { return chapterId; }
        public void setChapterId(Int32 _chapterId) { chapterId = _chapterId; }
        public List<Int32> getFetchState() { return fetchState; }
        public void addFetchState(Int32 _fetchState) { fetchState.Add(_fetchState); }

        /// <summary>
        /// 8 bytes for the two Int32 fields, 2 for the Int16 count, and 4 per entry; for example,
        /// three entries give 8 + 2 + 12 = 22.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 8;
            bufSize += 2 + fetchState.Count*4;
            return bufSize;
        }

        /// <summary>
        /// Same sum as GetBufSize plus 2 for the order bytes, so three entries give 24.
        /// </summary>
        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 10;
            bufSize += 2 + fetchState.Count*4;
            return bufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            dungeonsType = (Int32)_buf.getInt();
            chapterId = (Int32)_buf.getInt();
            // Entries are appended to whatever the list already holds, so reading into a used
            // instance keeps the old entries; a zero or negative count adds none.
            Int16 fetchStateCnt = _buf.getShort();
            for (Int32 i=0;i<fetchStateCnt;i++)
            {
                Int32 fetchStateCache = 0;
                fetchStateCache = (Int32)_buf.getInt();
                fetchState.Add(fetchStateCache);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(dungeonsType);
            _buf.putInt(chapterId);
            // The count is cast to Int16, so the list length must stay within 32767 for the count
            // to match the entries written after it.
            _buf.putShort((Int16)(fetchState.Count));
            for (Int32 i=0;i<fetchState.Count;i++)
            {
                _buf.putInt(fetchState[i]);
            }
        }

        public byte[] makeFullPackage()
        {
            Int32 zippedBufSize = GetBufSize();
            Int32 fullBufSize = zippedBufSize + 2;
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(fullBufSize);
            packBuf.put(getMainOrder());
            packBuf.put(getSubOrder());
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            Int32 bufSize = GetBufSize();            
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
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
