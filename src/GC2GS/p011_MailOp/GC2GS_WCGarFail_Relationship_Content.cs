/*
 * Stores two int coordinates and serializes them to or from an ALProtocolBuf as targetX then
 * targetY. makePackage outputs only these 8 bytes. makeFullPackage puts the main-order and
 * sub-order bytes, both 0, in front of them for 10 bytes in total. The readPackage overloads route
 * to ReadUnzipBuf, which replaces both fields.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
	public class GC2GS_WCGarFail_Relationship_Content : _IALProtocolStructure{
		private int targetX;//征服坐标x,服务器打的坐标x
		private int targetY;//征服坐标y,服务器打的坐标y
		
		public GC2GS_WCGarFail_Relationship_Content(){
			targetX = 0;
			targetY = 0;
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
		
		public int GetBufSize(){
			// Two 4-byte ints, so 8; it changes together with the putInt calls.
			int _totalSize = 8;
			return _totalSize;
		}
		
		public int GetFullPackBufSize(){
			// 8-byte body plus the two order bytes gives 10.
			int _totalSize = 10;
			return _totalSize;
		}
		
		/** 从Buf中读取message  */
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			// Fields are positional, so this order must stay the same as in PutUnzipBuf.
			targetX = _buf.getInt();
			targetY = _buf.getInt();
		}
		
		/** 向Buf中写入message  */
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(targetX);
			_buf.putInt(targetY);
		}
		
		
		public byte[] makeFullPackage(){
			// 8 + 2 = 10 bytes: order bytes first, then the coordinates.
			int _pkgSize = this.GetBufSize() + 2;
			ALProtocolBuf _alProtocolBuf = ALProtocolBuf.allocate( _pkgSize );
			_alProtocolBuf.put( this.getMainOrder());
			_alProtocolBuf.put( this.getSubOrder());
			PutUnzipBuf(_alProtocolBuf);
			return _alProtocolBuf.getBuf();
		}
		
		public void makeFullPackage(ALProtocolBuf _recBuf){
			// Silent return for null; a non-null buffer needs 10 free bytes.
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
			// The array must hold the body only, since order bytes are not consumed here.
			ALProtocolBuf _alProtocolBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_alProtocolBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
		}
	}
}
