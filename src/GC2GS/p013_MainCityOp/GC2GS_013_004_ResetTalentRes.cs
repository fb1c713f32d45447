/*
 * Carries the reply under main order 13, sub order 4: three ints (result code, type and count)
 * followed by a short-prefixed list of int talents. Unlike the talent upgrade reply, the list
 * comes last here, so the fixed part is always the first 12 bytes of the body. Sizing, writing and
 * reading walk these fields in the same order and must stay in step.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_004_ResetTalentRes : _IALProtocolStructure
	{
		private int resultCode;
		private int type;
		/// <summary>
		/// This is its own int field, carried independently of how many entries talents holds.
		/// </summary>
		private int count;
		private List<int> talents;
		public GC2GS_013_004_ResetTalentRes()
		{
			this.resultCode = 0;
			this.type = 0;
			this.count = 0;
			this.talents = new List<int>();
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 4;
		}

		public int getResultCode()
		{
			return this.resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}

		public int getType()
		{
			return this.type;
		}

		public void setType(int _type)
		{
			this.type = _type;
		}

		public int getCount()
		{
			return this.count;
		}

		public void setCount(int _count)
		{
			this.count = _count;
		}

		public List<int> getTalents()
		{
			return this.talents;
		}

		public void addTalents(int _talents)
		{
			this.talents.Add(_talents);
		}

		public int GetBufSize()
		{
			int num = 0;
			num += 4;
			num += 4;
			num += 4;
			// A two-byte count plus 4 bytes per talent. With 5 talents the body is 12 + 2 + 20 =
			// 34 bytes, and the full package is 36.
			num += 2 + this.talents.Count * 4;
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
			this.type = _buf.getInt();
			this.count = _buf.getInt();
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				int item = 0;
				item = _buf.getInt();
				this.talents.Add(item);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.type);
			_buf.putInt(this.count);
			// The count goes out as a short, so the list is limited to 32767 entries for the
			// prefix to agree with the ints that follow.
			_buf.putShort((short)this.talents.Count);
			for (int i = 0; i < this.talents.Count; i++)
			{
				_buf.putInt(this.talents[i]);
			}
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(4);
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
			_recBuf.put(4);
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
