/*
 * Carries the data for a finished territory exploration and converts it to and from the protocol
 * byte stream. The six ints are the city id and level, the target coordinates, the progress and a
 * box id. Every field is a 4-byte int, so the body is always 24 bytes. The read and write orders
 * both match the order GetBufSize lists the fields in.
 */
namespace GC2GS.p011_MailOp {
	using System;

	using ALBasicProtocolPack;

	// 领地探索完成
	public class GC2GS_WorldCityVisitMail : _IALProtocolStructure
	{
		private int cityId;
		private int cityLevel;
		private int targetX;
		private int targetY;
		private int progress;
		private int boxId;

		public GC2GS_WorldCityVisitMail()
		{
			cityId = 0;
			cityLevel = 0;
			targetX = 0;
			targetY = 0;
			progress = 0;
			boxId = 0;
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public int getCityId(){ return cityId; }

		public void setCityId(int _cityId){
			cityId = _cityId;
		}

		public int getCityLevel(){ return cityLevel; }

		public void setCityLevel(int _cityLevel){
			cityLevel = _cityLevel;
		}

		public int getTargetX(){ return targetX; }

		public void setTargetX(int _targetX){
			targetX = _targetX;
		}

		public int getTargetY(){ return targetY; }

		public void setTargetY(int _targetY){
			targetY = _targetY;
		}

		public int getProgress(){ return progress; }

		public void setProgress(int _progress){
			progress = _progress;
		}

		public int getBoxId(){ return boxId; }

		public void setBoxId(int _boxId){
			boxId = _boxId;
		}


		/// <summary>
		/// 6 × 4 = 24 bytes.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 4;	//cityId
			nSize += 4;	//cityLevel
			nSize += 4;	//targetX
			nSize += 4;	//targetY
			nSize += 4;	//progress
			nSize += 4;	//boxId

			return nSize; 
		}

		/// <summary>
		/// 26 bytes once the two header bytes are added.
		/// </summary>
		public int GetFullPackBufSize() 
		{ 
			int nSize = GetBufSize();

			nSize += 2;//多出的包头大小 this._subplen+this._mainplen

			return nSize; 
		}

		public void ReadUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//读cityId
				cityId = _buf.getInt();

				//读cityLevel
				cityLevel = _buf.getInt();

				//读targetX
				targetX = _buf.getInt();

				//读targetY
				targetY = _buf.getInt();

				//读progress
				progress = _buf.getInt();

				//读boxId
				boxId = _buf.getInt();
			}
			catch( Exception ) { throw; }
			finally {}
		}

		/// <summary>
		/// Writes from the buffer's current position; makePackage relies on the buffer having
		/// exactly 24 bytes of room.
		/// </summary>
		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写cityId
				_buf.putInt(cityId);

				//写cityLevel
				_buf.putInt(cityLevel);

				//写targetX
				_buf.putInt(targetX);

				//写targetY
				_buf.putInt(targetY);

				//写progress
				_buf.putInt(progress);

				//写boxId
				_buf.putInt(boxId);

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
		/// A null buffer is ignored. Otherwise the caller's buffer receives 26 bytes from its
		/// current position, with the header first.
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

		/// <summary>
		/// The array must hold the 24-byte body with no header in front; reading starts at its
		/// first byte.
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
