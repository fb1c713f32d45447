/*
 * Serializes a target coordinate pair plus a wallHurt value as three consecutive ints through
 * ALProtocolBuf. The same PutUnzipBuf body is either written alone by makePackage or written after
 * two zero order bytes by makeFullPackage. readPackage feeds raw bytes or an existing buffer into
 * ReadUnzipBuf, which overwrites all three fields. The size methods return fixed counts because
 * every field is an int.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
	public class GC2GS_WCBattleLose_Wall_Content : _IALProtocolStructure{
		private int targetX;//征服坐标x,服务器打的坐标x
		private int targetY;//征服坐标y,服务器打的坐标y
		/// <summary>
		/// Defaults to 0 until it is set or read.
		/// </summary>
		private int wallHurt;//城墙剩余的耐久,当守城失败的时候此结构体生效
		
		public GC2GS_WCBattleLose_Wall_Content(){
			targetX = 0;
			targetY = 0;
			wallHurt = 0;
		}
		
		public byte getMainOrder(){
			return 0;
		}
		
		public byte getSubOrder(){
			return 0;
		}
		public int getTargetX() {
			return targetX;
		}
		
		public void setTargetX(int _targetX) {
			targetX = _targetX;
		}
		public int getTargetY() {
			return targetY;
		}
		
		public void setTargetY(int _targetY) {
			targetY = _targetY;
		}
		public int getWallHurt() {
			return wallHurt;
		}
		
		public void setWallHurt(int _wallHurt) {
			wallHurt = _wallHurt;
		}
		
		public int GetBufSize(){
			// Three ints, targetX, targetY and wallHurt, at 4 bytes each make 12.
			int _totalSize = 12;
			return _totalSize;
		}
		
		public int GetFullPackBufSize(){
			// The 12-byte body plus one main-order byte and one sub-order byte.
			int _totalSize = 14;
			return _totalSize;
		}
		
		/** 从Buf中读取message  */
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			// Read order targetX, targetY, wallHurt must match the write order exactly.
			targetX = _buf.getInt();
			targetY = _buf.getInt();
			wallHurt = _buf.getInt();
		}
		
		/** 向Buf中写入message  */
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(wallHurt);
		}
		
		
		public byte[] makeFullPackage(){
			// 12 + 2 = 14 bytes, enough for both order bytes and the three ints.
			int _pkgSize = this.GetBufSize() + 2;
			ALProtocolBuf _alProtocolBuf = ALProtocolBuf.allocate( _pkgSize );
			_alProtocolBuf.put( this.getMainOrder());
			_alProtocolBuf.put( this.getSubOrder());
			PutUnzipBuf(_alProtocolBuf);
			return _alProtocolBuf.getBuf();
		}
		
		public void makeFullPackage(ALProtocolBuf _recBuf){
			// Nothing is written for a null buffer; a non-null buffer is filled at its current
			// write position.
			if(_recBuf == null){
				return;
			}
			_recBuf.put( this.getMainOrder());
			_recBuf.put( this.getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		
		public byte[] makePackage(){
			int _pkgSize = this.GetBufSize();
			ALProtocolBuf _alProtocolBuf = ALProtocolBuf.allocate( _pkgSize );
			PutUnzipBuf(_alProtocolBuf);
			return _alProtocolBuf.getBuf();
		}
		
		public void readPackage(byte[] _buf){
			// Wraps the given bytes and reads the body from the start, with no order bytes
			// expected.
			ALProtocolBuf _alProtocolBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_alProtocolBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
		}
	}
}
