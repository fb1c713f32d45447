/*
 * Holds a garrison entry's player id and team id and converts them to and from the protocol byte
 * stream. PutUnzipBuf writes an 8-byte long and then a 4-byte int. ReadUnzipBuf reads them back in
 * that order, and GetBufSize counts the same widths. makePackage and makeFullPackage both write
 * through PutUnzipBuf; the full form first adds the two header bytes from getMainOrder and
 * getSubOrder.
 */
namespace GC2GS {
	using System;

	using ALBasicProtocolPack;

	// 驻守者属性
	public class GC2GS_WorldCityGridGarrisonInfo : _IALProtocolStructure
	{
		private long uid;
		private int teamId;

		public GC2GS_WorldCityGridGarrisonInfo()
		{
			uid = 0L;
			teamId = 0;
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public long getUid(){ return uid; }

		public void setUid(long _uid){
			uid = _uid;
		}

		public int getTeamId(){ return teamId; }

		public void setTeamId(int _teamId){
			teamId = _teamId;
		}


		/// <summary>
		/// Always 12 bytes, because both fields are fixed-width.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 8;	//uid
			nSize += 4;	//teamId

			return nSize; 
		}

		public int GetFullPackBufSize() 
		{ 
			int nSize = GetBufSize();

			nSize += 2;//多出的包头大小 this._subplen+this._mainplen

			return nSize; 
		}

		public void ReadUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//读uid
				uid = _buf.getLong();

				//读teamId
				teamId = _buf.getInt();
			}
			catch( Exception ) { throw; }
			finally {}
		}

		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写uid
				_buf.putLong(uid);

				//写teamId
				_buf.putInt(teamId);

			}
			catch( Exception ) { throw; }
			finally {}
		}


		/// <summary>
		/// Yields 14 bytes: two header bytes, both 0 here, followed by the 12-byte body.
		/// </summary>
		public Byte[] makeFullPackage() {

			int _count = GetBufSize()+2;

			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			_buf.put((byte)this.getMainOrder());

			_buf.put((byte)this.getSubOrder());


			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}


		public void makeFullPackage( ALProtocolBuf _recBuf ) {

			if(_recBuf==null){ return; }

			_recBuf.put((byte)this.getMainOrder()); _recBuf.put((byte)this.getSubOrder());

			this.PutUnzipBuf(_recBuf);

			return;
		}

		public Byte[] makePackage() {
			int _count = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// Expects body bytes as made by makePackage. The header bytes of a full package would be
		/// read as part of uid.
		/// </summary>
		public void readPackage( Byte[] _buf){
			ALProtocolBuf _tmp = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(_tmp);
		}

		public void readPackage( ALProtocolBuf _buf ){
			this.ReadUnzipBuf(_buf);
		}

	}
}
