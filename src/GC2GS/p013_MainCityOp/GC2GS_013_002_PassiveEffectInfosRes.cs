/*
 * Carries a reply under main order 13, sub order 2: an int result code followed by a
 * count-prefixed list of GC2GS_PassiveEffectInfo entries. Each entry sizes, writes and reads
 * itself, and this class calls it inside loops, so on the wire the list is the entries' own bodies
 * in sequence. GetBufSize, PutUnzipBuf and ReadUnzipBuf must walk the fields in the same order, or
 * the allocated buffer will not match what is written.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_002_PassiveEffectInfosRes : _IALProtocolStructure
	{
		private int resultCode;
		private List<GC2GS_PassiveEffectInfo> peInfos;
		public GC2GS_013_002_PassiveEffectInfosRes()
		{
			this.resultCode = 0;
			this.peInfos = new List<GC2GS_PassiveEffectInfo>();
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 2;
		}

		public int getResultCode()
		{
			return this.resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}

		public List<GC2GS_PassiveEffectInfo> getPeInfos()
		{
			return this.peInfos;
		}

		public void addPeInfos(GC2GS_PassiveEffectInfo _peInfos)
		{
			this.peInfos.Add(_peInfos);
		}

		public int GetBufSize()
		{
			int num = 0;
			num += 4;
			// These 2 bytes are the short count prefix. For example, three entries of 10 bytes
			// each give a body of 4 + 2 + 30 = 36.
			num += 2;
			for (int i = 0; i < this.peInfos.Count; i++)
			{
				num += this.peInfos[i].GetBufSize();
			}
			return num;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// Entries are appended to the existing list rather than replacing it, so reading into
			// an instance that already holds entries keeps them.
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				GC2GS_PassiveEffectInfo item = new GC2GS_PassiveEffectInfo();
				item.ReadUnzipBuf(_buf);
				this.peInfos.Add(item);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putShort((short)this.peInfos.Count);
			for (int i = 0; i < this.peInfos.Count; i++)
			{
				this.peInfos[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(2);
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(2);
			this.PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize());
			this.PutUnzipBuf(rContent);
			return rContent.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf pContent = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(pContent);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
