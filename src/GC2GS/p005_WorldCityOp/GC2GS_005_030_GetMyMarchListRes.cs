/*
 * Response holding a list of GC2GS_MyWorldMarchInfo entries, sent as a short count followed by
 * that many entry bodies, under main order 5 and sub order 30 like its request. Each entry sizes,
 * writes and reads itself. This class adds only the two-byte count and walks the list in index
 * order for sizing, writing and reading alike.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_030_GetMyMarchListRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// Created empty in the constructor and filled by addMarchList or ReadUnzipBuf.
		/// getMarchList returns this same list, so edits made through it appear in the next pack.
		/// </summary>
		private List<GC2GS_MyWorldMarchInfo> marchList;

		public GC2GS_005_030_GetMyMarchListRes()
		{
			marchList = new List<GC2GS_MyWorldMarchInfo>();
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 30;
		}

		public List<GC2GS_MyWorldMarchInfo> getMarchList()
		{
			return marchList;
		}

		public void addMarchList(GC2GS_MyWorldMarchInfo _marchList)
		{
			marchList.Add(_marchList);
		}

		public int GetBufSize()
		{
			int eSize = 0;
			// 2 bytes for the short count prefix, then each entry's own size. An empty list gives
			// 2.
			eSize += 2;
            for(int i1=0; i1<marchList.Count; i1++)
            {
                eSize += marchList[i1].GetBufSize();
            }
			return eSize;
        }
        public int GetFullPackBufSize(){
             int eSize = 2;
            eSize += 2;
            for(int i1=0; i1<marchList.Count; i1++)
            {
                eSize += marchList[i1].GetBufSize();
            }
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The count is a signed short, so a value of zero or below reads no entries.
			short marchList_count = _buf.getShort();
			for (int i1 = 0; i1 < marchList_count; ++i1)
			{
				GC2GS_MyWorldMarchInfo container_marchList;
				container_marchList = new GC2GS_MyWorldMarchInfo();
				container_marchList.ReadUnzipBuf(_buf);
				// Entries are appended. Reading into an instance that already holds entries keeps
				// the old ones ahead of the new ones.
				marchList.Add(container_marchList);
			}
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The count is cast to short, so the list must stay at or below 32767 entries for the
			// prefix to match the entries that follow.
			_buf.putShort((short)marchList.Count);
			for (int i1 = 0; i1 < marchList.Count; i1++)
			{
				marchList[i1].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			int protocolBufSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
            buf.put((byte)this.getMainOrder());
			buf.put((byte)this.getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;

            _recBuf.put((byte)this.getMainOrder());
            _recBuf.put((byte)this.getSubOrder());

            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
		{
			int protocolBufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
