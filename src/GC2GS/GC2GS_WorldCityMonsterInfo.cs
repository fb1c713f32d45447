/*
 * Holds a monster's id, item id, position and remaining count, and converts them to and from the
 * protocol byte stream. The body is a fixed 24 bytes. Writes and reads follow the same order, a
 * long and then four ints, and GetBufSize mirrors those widths for the package builders'
 * allocations.
 */
namespace GC2GS {
	using System;

	using ALBasicProtocolPack;

	// 魔物信息
	public class GC2GS_WorldCityMonsterInfo : _IALProtocolStructure
	{
		private long mid;
		private int mItemId;
		private int posX;
		private int posY;
		private int remainNum;

		public GC2GS_WorldCityMonsterInfo()
		{
			mid = 0L;
			mItemId = 0;
			posX = 0;
			posY = 0;
			remainNum = 0;
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public long getMid(){ return mid; }

		public void setMid(long _mid){
			mid = _mid;
		}

		public int getMItemId(){ return mItemId; }

		public void setMItemId(int _mItemId){
			mItemId = _mItemId;
		}

		public int getPosX(){ return posX; }

		public void setPosX(int _posX){
			posX = _posX;
		}

		public int getPosY(){ return posY; }

		public void setPosY(int _posY){
			posY = _posY;
		}

		public int getRemainNum(){ return remainNum; }

		public void setRemainNum(int _remainNum){
			remainNum = _remainNum;
		}


		/// <summary>
		/// 8 + 4×4 = 24 bytes, whatever the field values.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 8;	//mid
			nSize += 4;	//mItemId
			nSize += 4;	//posX
			nSize += 4;	//posY
			nSize += 4;	//remainNum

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
				//读mid
				mid = _buf.getLong();

				//读mItemId
				mItemId = _buf.getInt();

				//读posX
				posX = _buf.getInt();

				//读posY
				posY = _buf.getInt();

				//读remainNum
				remainNum = _buf.getInt();
			}
			catch( Exception ) { throw; }
			finally {}
		}

		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写mid
				_buf.putLong(mid);

				//写mItemId
				_buf.putInt(mItemId);

				//写posX
				_buf.putInt(posX);

				//写posY
				_buf.putInt(posY);

				//写remainNum
				_buf.putInt(remainNum);

			}
			catch( Exception ) { throw; }
			finally {}
		}


		/// <summary>
		/// 26 bytes: the header pair, then the body.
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

		/// <summary>
		/// Allocates exactly GetBufSize bytes, so any field added to PutUnzipBuf must also be
		/// counted in GetBufSize.
		/// </summary>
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

		/// <summary>
		/// Decodes from the buffer's current position through successive reads, so several
		/// structures can be read back to back from one buffer.
		/// </summary>
		public void readPackage( ALProtocolBuf _buf ){
			this.ReadUnzipBuf(_buf);
		}

	}
}
