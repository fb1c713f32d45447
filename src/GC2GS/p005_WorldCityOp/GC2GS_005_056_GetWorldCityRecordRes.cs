/*
 * Response with main order 5 and sub order 56 carrying a list of WorldCityRecordInfo entries. The
 * body is a short count followed by each entry's own serialization. Each entry is sized by its own
 * GetBufSize, so records may differ in length.
 */
using ALBasicProtocolPack;
using System;
using System.Collections.Generic;

namespace GC2GS.p005_WorldCityOp
{
	/**响应获取当前战区的占领记录*/
	public class GC2GS_005_056_GetWorldCityRecordRes: _IALProtocolStructure
	{
		private List<WorldCityRecordInfo> recordList; //城池占领战区信息数据

		public GC2GS_005_056_GetWorldCityRecordRes()
		{
			recordList = new List<WorldCityRecordInfo>();
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 56;
		}

		public List<WorldCityRecordInfo> getRecordList()
		{
			return recordList;
		}

		public void addRecordList(WorldCityRecordInfo _recordList)
		{
			recordList.Add(_recordList);
		}

		public int GetBufSize()
		{
			int _size = 0;
			// 2 bytes for the count, then each record's size is added in turn; an empty list gives
			// a 2-byte body and a 4-byte full package.
			_size+=2;
			for(int _pos1 = 0;_pos1 < recordList.Count;_pos1++)
			{
				_size+=recordList[_pos1].GetBufSize();
			}
			return _size;
		}

		public int GetFullPackBufSize()
		{
			int _fullPackSize = 2;
			_fullPackSize+=2;
			for(int _pos1 = 0;_pos1 < recordList.Count;_pos1++)
			{
				_fullPackSize+=recordList[_pos1].GetBufSize();
			}
			return _fullPackSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads that many records and appends them to recordList without clearing it; a zero
			// or negative count adds nothing.
			short recordListCount = _buf.getShort();
			for(int i=0;i<recordListCount;i++)
			{
				WorldCityRecordInfo var = new WorldCityRecordInfo();
				var.ReadUnzipBuf(_buf);
				recordList.Add(var);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count goes first so that ReadUnzipBuf knows how many records to read before the
			// entries follow.
			_buf.putShort((short)recordList.Count);
			for(int i=0;i<recordList.Count;i++)
			{
				recordList[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			// Sized as GetBufSize()+2 for the order bytes 5 and 56, which are written ahead of the
			// body.
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(56);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(5);
			_recBuf.put(56);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int size = GetBufSize();
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _sendBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_sendBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}
}
