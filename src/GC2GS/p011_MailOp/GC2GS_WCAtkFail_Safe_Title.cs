/*
 * Carries three ints, in the order cityId, cityLvl and gridIdx, and packs them to or unpacks them
 * from an ALProtocolBuf. Every pack method runs PutUnzipBuf, and every read method runs
 * ReadUnzipBuf. makeFullPackage differs from makePackage only by the two order bytes in front,
 * which are both 0 here. Reading replaces all three fields in place.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
	public class GC2GS_WCAtkFail_Safe_Title : _IALProtocolStructure{
		private int cityId;//防守cityId
		private int cityLvl;//防守方城池等级
		private int gridIdx;//防守方gridIdx
		
		public GC2GS_WCAtkFail_Safe_Title(){
			cityId = 0;
			cityLvl = 0;
			gridIdx = 0;
		}
		
		public byte getMainOrder(){
			return 0;
		}
		
		public byte getSubOrder(){
			return 0;
		}
		public int getCityId() {
			return cityId;
		}
		
		public void setCityId(int _cityId) {
			cityId = _cityId;
		}
		public int getCityLvl() {
			return cityLvl;
		}
		
		public void setCityLvl(int _cityLvl) {
			cityLvl = _cityLvl;
		}
		public int getGridIdx() {
			return gridIdx;
		}
		
		public void setGridIdx(int _gridIdx) {
			gridIdx = _gridIdx;
		}
		
		public int GetBufSize(){
			// Three 4-byte ints give 12; keep this in step with the number of putInt calls below.
			int _totalSize = 12;
			return _totalSize;
		}
		
		public int GetFullPackBufSize(){
			// 12 body bytes plus the two order bytes come to 14.
			int _totalSize = 14;
			return _totalSize;
		}
		
		/** 从Buf中读取message  */
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			// Must mirror PutUnzipBuf field for field, or every later value shifts by four bytes.
			cityId = _buf.getInt();
			cityLvl = _buf.getInt();
			gridIdx = _buf.getInt();
		}
		
		/** 向Buf中写入message  */
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(cityId);
			_buf.putInt(cityLvl);
			_buf.putInt(gridIdx);
		}
		
		public byte[] makeFullPackage(){
			// Allocates 12 + 2 = 14 bytes: one byte each for the main and sub order, then the
			// body.
			int _pkgSize = this.GetBufSize() + 2;
			ALProtocolBuf _alProtocolBuf = ALProtocolBuf.allocate( _pkgSize );
			_alProtocolBuf.put( this.getMainOrder());
			_alProtocolBuf.put( this.getSubOrder());
			PutUnzipBuf(_alProtocolBuf);
			return _alProtocolBuf.getBuf();
		}
		
		public void makeFullPackage(ALProtocolBuf _recBuf){
			// Returns without writing when no buffer is given; a given buffer must have 14 bytes
			// free.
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
			// Reads from the first byte, so pass the makePackage output and not a full package.
			ALProtocolBuf _alProtocolBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_alProtocolBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
		}
	}
}
