/*
 * Holds the reply to main order 5, sub order 44: a result code followed by five int counters for
 * guild visits, visit seconds, own visit count and current visit teams. The six fields cross the
 * wire as a fixed 24-byte body. PutUnzipBuf and ReadUnzipBuf must visit them in the same order,
 * since nothing in the body tags which int is which. makeFullPackage puts the 5 and 44 order bytes
 * in front, while makePackage emits the body alone.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_044_GetCityVisitInfoRes : _IALProtocolStructure
	{
		private int resultCode;
		private int selfGuildVisit;
		private int otherGuildVisit;
		private int maxVisitSec;
		private int myVisitCount;
		private int myCurVisitTeamCount;

		/// <summary>
		/// All six fields start at 0, so an unset reply reads as result 0 with zero counts.
		/// </summary>
		public GC2GS_005_044_GetCityVisitInfoRes ()
		{
			resultCode = 0;
			selfGuildVisit = 0;
			otherGuildVisit = 0;
			maxVisitSec = 0;
			myVisitCount = 0;
			myCurVisitTeamCount = 0;
		}

		/**获取协议主命令类型*/
		public byte getMainOrder() 
		{
			return (byte)5;
		}
		
		/**获取协议子命令类型*/
		public byte getSubOrder() 
		{
			return (byte)44;
		}
		
		/**获取结果码确认0为执行成功确认-1为执行失败*/
		public int getResultCode()
		{
			return resultCode;
		}

		/**设置结果码确认0为执行成功确认-1为执行失败*/
		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		/**获取己方宗门巡视次数*/
		public int getSelfGuildVisit()
		{
			return selfGuildVisit;
		}

		/**设置己方宗门巡视次数*/
		public void setSelfGuildVisit(int _selfGuildVisit)
		{
			selfGuildVisit = _selfGuildVisit;
		}

		/**获取其他宗门巡视次数*/
		public int getOtherGuildVisit()
		{
			return otherGuildVisit;
		}

		/**设置其他宗门巡视次数*/
		public void setOtherGuildVisit(int _otherGuildVisit)
		{
			otherGuildVisit = _otherGuildVisit;
		}

		/**获取宗门巡视耗时*/
		public int getMaxVisitSec()
		{
			return maxVisitSec;
		}

		/**设置宗门巡视耗时*/
		public void setMaxVisitSec(int _maxVisitSec)
		{
			maxVisitSec = _maxVisitSec;
		}

		/**获取我的巡视次数*/
		public int getMyVisitCount()
		{
			return myVisitCount;
		}

		/**设置我的巡视次数*/
		public void setMyVisitCount(int _myVisitCount)
		{
			myVisitCount = _myVisitCount;
		}

		/**获取我的当前巡视队伍数*/
		public int getMyCurVisitTeamCount()
		{
			return myCurVisitTeamCount;
		}

		/**设置我的当前巡视队伍数*/
		public void setMyCurVisitTeamCount(int _myCurVisitTeamCount)
		{
			myCurVisitTeamCount = _myCurVisitTeamCount;
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// Six ints at 4 bytes each give 6 × 4 = 24, and the full package with the order bytes
			// is 26.
			int val = 24;
			return val;
		}
		/**获取包含包头和mainOrder的完整的协议包的长度*/
		public int GetFullPackBufSize() 
		{
			int val = 2+GetBufSize();
			return val;
		}

		/**协议读协议体入口*/
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Fields are read in the exact order PutUnzipBuf writes them. Swapping two lines here
			// would hand a counter's value to the wrong field without any error, because every
			// field is a plain int.
			resultCode = _buf.getInt();
			selfGuildVisit = _buf.getInt();
			otherGuildVisit = _buf.getInt();
			maxVisitSec = _buf.getInt();
			myVisitCount = _buf.getInt();
			myCurVisitTeamCount = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(selfGuildVisit);
			_buf.putInt(otherGuildVisit);
			_buf.putInt(maxVisitSec);
			_buf.putInt(myVisitCount);
			_buf.putInt(myCurVisitTeamCount);
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
			int bsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议头
			buf.put((byte)5);
			buf.put((byte)44);
			//写入协议体
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/**协议打包入口*/
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target buffer makes this return without writing anything, so the caller gets
			// neither header nor body.
			if(_recBuf==null)
			{	 return;  }

			//写入协议头
			_recBuf.put((byte)5);
			_recBuf.put((byte)44);
			//写入协议体
			PutUnzipBuf(_recBuf);
		}

		/**协议打包入口*/
		public byte[] makePackage()
		{
			int bsize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议体
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/**协议解包入口*/
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		/**协议解包入口*/
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	} //GC2GS_005_044_GetCityVisitInfoRes
}
