/*
 * Carries a single int result code as a 4-byte body under main order 10 and sub order 30.
 * GC2GS_010_030_GuildPresidentOneKeyAgree uses the same pair. A new instance holds 0 until
 * setResultCode or readPackage changes it. makePackage writes only the body, and makeFullPackage
 * writes the order pair first.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_030_GuildPresidentOneKeyAgreeRes : ALBasicProtocolPack._IALProtocolStructure{
        private int resultCode;
		
        public GC2GS_010_030_GuildPresidentOneKeyAgreeRes(){
			resultCode = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  30;
        }

        public int getResultCode(){
			return resultCode;
        }

        public void setResultCode(int _resultCode){
			resultCode = _resultCode;
        }

        /// <summary>
        /// The body is 4 bytes for the int result code, the only field.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 4;
			return newSize;
        }

        public int GetFullPackBufSize(){
			// The two order bytes plus the 4-byte code give 6.
			var newSize = 6;
			return newSize;
        }

        /// <summary>
        /// Expects the buffer to be positioned at the body. If the order bytes have not been
        /// consumed first, they are read as the first two bytes of the int.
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
