/*
 * Carries one int result code as a 4-byte body under main order 10 and sub order 31, the same pair
 * used by GC2GS_010_031_GuildPresidentOneKeyRefuse. The result code starts at 0 until
 * setResultCode or readPackage changes it. makeFullPackage writes the order pair and then the
 * code, and makePackage writes the code alone.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_031_GuildPresidentOneKeyRefuseRes : ALBasicProtocolPack._IALProtocolStructure{
        private int resultCode;
		
        public GC2GS_010_031_GuildPresidentOneKeyRefuseRes(){
			resultCode = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  31;
        }

        public int getResultCode(){
			return resultCode;
        }

        public void setResultCode(int _resultCode){
			resultCode = _resultCode;
        }

        /// <summary>
        /// The body is 4 bytes, the int result code.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 4;
			return newSize;
        }

        public int GetFullPackBufSize(){
			// 6 is the two order bytes plus the 4-byte code.
			var newSize = 6;
			return newSize;
        }

        /// <summary>
        /// The buffer must already sit past any order bytes, because this reads the next 4 bytes as
        /// the code.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			resultCode = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(resultCode);
        }

        public byte[] makeFullPackage(){
			var mainOrder = getMainOrder();
			var subOrder= getSubOrder ();
			var bufSize = GetBufSize();
			var tBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize + 2);
			tBuf.put(mainOrder);
			tBuf.put(subOrder);
			PutUnzipBuf(tBuf);
			return tBuf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf){
            if(_recBuf == null){
                return;
            }

			var mainOrder = getMainOrder();
			var subOrder = getSubOrder ();

			_recBuf.put (mainOrder);
			_recBuf.put (subOrder);

			PutUnzipBuf (_recBuf);
        }

        public byte[] makePackage(){
			var bufSize = GetBufSize();
			var tBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf (tBuf);
			return tBuf.getBuf();
        }

        public void readPackage(byte[] _buf){
			ALBasicProtocolPack.ALProtocolBuf tBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf (tBuf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf){
			ReadUnzipBuf (_buf);
        }
	}
}
