/*
 * Carries a garrisoned player's id, name and power and serializes them in a fixed order: long,
 * then string, then int. GetBufSize must agree with what PutUnzipBuf writes, because makePackage
 * and makeFullPackage allocate exactly that many bytes before writing. ReadUnzipBuf restores the
 * fields in the same order from a buffer positioned at the start of the body.
 */
namespace GC2GS {
	using System;

	using ALBasicProtocolPack;

	// 驻军信息
	public class GC2GS_WorldCityGridGarrisonUser : _IALProtocolStructure
	{
		private long uid;
		private string name;
		private int power;

		public GC2GS_WorldCityGridGarrisonUser()
		{
			uid = 0L;
			// Starts empty rather than null, so a fresh object is sized and written with a string
			// value even if setName is never called.
			name = string.Empty;
			power = 0;
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public long getUid(){ return uid; }

		public void setUid(long _uid){
			uid = _uid;
		}

		public string getName(){ return name; }

		public void setName(string _name){
			name = _name;
		}

		public int getPower(){ return power; }

		public void setPower(int _power){
			power = _power;
		}


		/// <summary>
		/// Size is 12 fixed bytes plus whatever ALProtocolCommon.GetStringBufSize reports for name,
		/// so the total changes with the name.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 8;	//uid
				nSize += ALProtocolCommon.GetStringBufSize(name);
			nSize += 4;	//power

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

				//读name
				name = _buf.getString();

				//读power
				power = _buf.getInt();
			}
			catch( Exception ) { throw; }
			finally {}
		}

		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写uid
				_buf.putLong(uid);

				//写name
				_buf.putString(name);

				//写power
				_buf.putInt(power);

			}
			catch( Exception ) { throw; }
			finally {}
		}


		public Byte[] makeFullPackage() {

			int _count = GetBufSize()+2;

			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			_buf.put((byte)this.getMainOrder());

			_buf.put((byte)this.getSubOrder());


			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}


		/// <summary>
		/// Writes the header and body into the caller's buffer at its current position. A null
		/// buffer is skipped silently, and the caller must provide room for GetFullPackBufSize
		/// bytes.
		/// </summary>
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

		public void readPackage( Byte[] _buf){
			ALProtocolBuf _tmp = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(_tmp);
		}

		public void readPackage( ALProtocolBuf _buf ){
			this.ReadUnzipBuf(_buf);
		}

	}
}
