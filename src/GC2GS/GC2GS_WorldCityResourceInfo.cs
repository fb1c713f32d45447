/*
 * Describes a resource point and converts it to and from the protocol byte stream: id, item id,
 * position, remaining amount and a spied flag. These are serialized as a long, four ints and one
 * flag byte. ReadUnzipBuf and PutUnzipBuf must keep that order, and GetBufSize counts the same
 * widths for the package builders' allocations.
 */
namespace GC2GS {
	using System;

	using ALBasicProtocolPack;

	// 资源点信息
	public class GC2GS_WorldCityResourceInfo : _IALProtocolStructure
	{
		private long rid;
		private int rItemId;
		private int posX;
		private int posY;
		private int remainValue;		// 剩余资源数量 
		private bool beSpied;		// 是否被侦查 

		public GC2GS_WorldCityResourceInfo()
		{
			rid = 0L;
			rItemId = 0;
			posX = 0;
			posY = 0;
			remainValue = 0;
			beSpied = false;
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public long getRid(){ return rid; }

		public void setRid(long _rid){
			rid = _rid;
		}

		public int getRItemId(){ return rItemId; }

		public void setRItemId(int _rItemId){
			rItemId = _rItemId;
		}

		public int getPosX(){ return posX; }

		public void setPosX(int _posX){
			posX = _posX;
		}

		public int getPosY(){ return posY; }

		public void setPosY(int _posY){
			posY = _posY;
		}

		// 剩余资源数量 
		public int getRemainValue(){ return remainValue; }

		public void setRemainValue(int _remainValue){
			remainValue = _remainValue;
		}

		// 是否被侦查 
		public bool getBeSpied(){ return beSpied; }

		public void setBeSpied(bool _beSpied){
			beSpied = _beSpied;
		}


		/// <summary>
		/// 8 + 4×4 + 1 = 25 bytes; the bool takes a single byte.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 8;	//rid
			nSize += 4;	//rItemId
			nSize += 4;	//posX
			nSize += 4;	//posY
			nSize += 4;	//remainValue
			nSize += 1;	//beSpied

			return nSize; 
		}

		public int GetFullPackBufSize() 
		{ 
			int nSize = GetBufSize();

			nSize += 2;//多出的包头大小 this._subplen+this._mainplen

			return nSize; 
		}

		/// <summary>
		/// beSpied decodes any non-zero byte as true, so a 1 and a 255 both read back as true.
		/// </summary>
		public void ReadUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//读rid
				rid = _buf.getLong();

				//读rItemId
				rItemId = _buf.getInt();

				//读posX
				posX = _buf.getInt();

				//读posY
				posY = _buf.getInt();

				//读remainValue
				remainValue = _buf.getInt();

				//读beSpied
				beSpied = _buf.get()==0?false:true;
			}
			catch( Exception ) { throw; }
			finally {}
		}

		/// <summary>
		/// Writes beSpied as exactly 1 or 0, so a value read back always maps to the same bool.
		/// </summary>
		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写rid
				_buf.putLong(rid);

				//写rItemId
				_buf.putInt(rItemId);

				//写posX
				_buf.putInt(posX);

				//写posY
				_buf.putInt(posY);

				//写remainValue
				_buf.putInt(remainValue);

				//写beSpied
				_buf.put((byte)(beSpied?1:0));

			}
			catch( Exception ) { throw; }
			finally {}
		}


		/// <summary>
		/// 27 bytes: 2 header bytes plus the 25-byte body.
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
		/// The array must start with the body. Bytes from makeFullPackage would have their two
		/// header bytes read as the start of rid.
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
