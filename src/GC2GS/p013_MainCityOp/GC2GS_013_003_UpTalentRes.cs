/*
 * Carries the reply under main order 13, sub order 3: an int result code and id, a list of int
 * talents prefixed by a short count, then count and type as ints. The talent list sits in the
 * middle of the layout, so count and type can only be found after every talent entry has been
 * read. GetBufSize, PutUnzipBuf and ReadUnzipBuf follow the same field order, and changing one
 * without the others misaligns every later field.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
	public class GC2GS_013_003_UpTalentRes : _IALProtocolStructure
	{
		private int resultCode;
		private int id;
		private List<int> talents;
		/// <summary>
		/// This is a separate int written after the talents. It is not filled in from the list's
		/// size.
		/// </summary>
		private int count;
		private int type;
		public GC2GS_013_003_UpTalentRes()
		{
			this.resultCode = 0;
			this.id = 0;
			this.talents = new List<int>();
			this.count = 0;
			this.type = 0;
		}

		public byte getMainOrder()
		{
			return 13;
		}

		public byte getSubOrder()
		{
			return 3;
		}

		public int getResultCode()
		{
			return this.resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}

		public int getId()
		{
			return this.id;
		}

		public void setId(int _id)
		{
			this.id = _id;
		}

		public List<int> getTalents()
		{
			return this.talents;
		}

		public void addTalents(int _talents)
		{
			this.talents.Add(_talents);
		}

		public int getCount()
		{
			return this.count;
		}

		public void setCount(int _count)
		{
			this.count = _count;
		}

		public int getType()
		{
			return this.type;
		}

		public void setType(int _type)
		{
			this.type = _type;
		}

		public int GetBufSize()
		{
			int num = 0;
			num += 4;
			num += 4;
			// Two bytes for the short count plus 4 per talent. With 3 talents the body is 4 + 4 +
			// 14 + 4 + 4 = 30 bytes, or 32 with the order bytes.
			num += 2 + this.talents.Count * 4;
			num += 4;
			return num + 4;
		}

		public int GetFullPackBufSize()
		{
			int num = 0;
			return num + (this.GetBufSize() + 2);
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			this.id = _buf.getInt();
			// Talents read here are appended to any already in the list.
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				int item = 0;
				item = _buf.getInt();
				this.talents.Add(item);
			}
			this.count = _buf.getInt();
			this.type = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.id);
			_buf.putShort((short)this.talents.Count);
			for (int i = 0; i < this.talents.Count; i++)
			{
				_buf.putInt(this.talents[i]);
			}
			_buf.putInt(this.count);
			_buf.putInt(this.type);
		}

		public byte[] makeFullPackage()
		{
			ALProtocolBuf rContent = ALProtocolBuf.allocate(this.GetBufSize() + 2);
			rContent.put(13);
			rContent.put(3);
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
			_recBuf.put(3);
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
