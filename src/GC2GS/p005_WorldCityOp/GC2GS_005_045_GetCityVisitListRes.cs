/*
 * Returns the list of visit teams for main order 5, sub order 45 as a 2-byte count followed by
 * each team's own body. Writing puts the count as a short, then lets each
 * GC2GS_WorldCityVisitTeamInfo write itself. Reading takes the short and builds that many new team
 * objects, each reading its own part from the same buffer in turn.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_045_GetCityVisitListRes : _IALProtocolStructure
	{
		/// <summary>
		/// Created empty in the constructor and filled through addVisitTeams or ReadUnzipBuf.
		/// getVisitTeams hands out this same list, so changes made to it show up in the next write.
		/// </summary>
		private System.Collections.Generic.List<GC2GS_WorldCityVisitTeamInfo> visitTeams; /**巡视队详情*/

		public GC2GS_005_045_GetCityVisitListRes ()
		{
			visitTeams = new System.Collections.Generic.List<GC2GS_WorldCityVisitTeamInfo>();
		}

		/**获取协议主命令类型*/
		public byte getMainOrder() 
		{
			return (byte)5;
		}
		
		/**获取协议子命令类型*/
		public byte getSubOrder() 
		{
			return (byte)45;
		}
		
		/**获取巡视队详情*/
		public System.Collections.Generic.List<GC2GS_WorldCityVisitTeamInfo> getVisitTeams()
		{
			return visitTeams;
		}

		/**添加巡视队详情*/
		public void addVisitTeams(GC2GS_WorldCityVisitTeamInfo _visitTeams )
		{
			visitTeams.Add( _visitTeams );
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// Counts 2 bytes for the short count plus 20 per team. With 3 teams this is 2 + 3 × 20
			// = 62, and the full package is 64.
			int val = 0;
			//List字段visitTeams需要加上2字节计数器
			if(visitTeams!=null)
			{	val += 2 +visitTeams.Count * 20;  }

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
			// A count of zero or below leaves the loop unrun. New teams are appended to whatever
			// the list already holds.
			short visitTeams_size = _buf.getShort();
			for(int visitTeams_i=0; visitTeams_i<visitTeams_size; ++visitTeams_i)
			{
				GC2GS_WorldCityVisitTeamInfo tempVal = new GC2GS_WorldCityVisitTeamInfo();
				tempVal.ReadUnzipBuf(_buf);
				visitTeams.Add(tempVal);
			}
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			//写入visitTeams
			_buf.putShort((short)visitTeams.Count);
			for(int visitTeams_i=0; visitTeams_i<visitTeams.Count; ++visitTeams_i)
			{
				visitTeams[visitTeams_i].PutUnzipBuf(_buf);
			}
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
			int bsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议头
			buf.put((byte)5);
			buf.put((byte)45);
			//写入协议体
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/**协议打包入口*/
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf==null)
			{	 return;  }

			//写入协议头
			_recBuf.put((byte)5);
			_recBuf.put((byte)45);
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

	} //GC2GS_005_045_GetCityVisitListRes
}
