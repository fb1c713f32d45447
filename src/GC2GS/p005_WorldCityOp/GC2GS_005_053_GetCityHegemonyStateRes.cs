/*
 * Response with main order 5 and sub order 53 that holds a list of CityHegemonyState entries. The
 * body is a short count followed by each entry's own serialization. The size methods assume every
 * entry takes 13 bytes.
 */
using ALBasicProtocolPack;
using System;
using System.Collections.Generic;

namespace GC2GS.p005_WorldCityOp
{
	/**响应获取城战区域争霸状态*/
	public class GC2GS_005_053_GetCityHegemonyStateRes: _IALProtocolStructure
	{
		private List<CityHegemonyState> stateList; // 争霸状态数组

		public GC2GS_005_053_GetCityHegemonyStateRes()
		{
			stateList = new List<CityHegemonyState>();
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 53;
		}

		public List<CityHegemonyState> getStateList()
		{
			return stateList;
		}

		public void addStateList(CityHegemonyState _stateList)
		{
			stateList.Add(_stateList);
		}

		public int GetBufSize()
		{
			int _size = 0;
			// 2 bytes for the short count plus 13 per entry; for example, 3 entries give 2+39 = 41
			// bytes, or 43 once the order bytes are added.
			_size+=2+stateList.Count*13;
			return _size;
		}

		public int GetFullPackBufSize()
		{
			int _fullPackSize = 2;
			_fullPackSize+=2+stateList.Count*13;
			return _fullPackSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Entries are appended to the existing list, so reading into an instance that already
			// holds entries keeps the old ones ahead of the new ones. A zero or negative count
			// reads nothing.
			short stateListCount = _buf.getShort();
			for(int i=0;i<stateListCount;i++)
			{
				CityHegemonyState var = new CityHegemonyState();
				var.ReadUnzipBuf(_buf);
				stateList.Add(var);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count is written as a short, and ReadUnzipBuf reads it back to learn how many
			// entries follow.
			_buf.putShort((short)stateList.Count);
			for(int i=0;i<stateList.Count;i++)
			{
				stateList[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(53);
			// The body goes right after the order bytes 5 and 53, into a buffer sized
			// GetBufSize()+2.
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
			_recBuf.put(53);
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
