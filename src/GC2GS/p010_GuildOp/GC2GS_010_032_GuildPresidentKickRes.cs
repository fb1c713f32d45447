/*
 * Carries an int result code followed by a long uid, a 12-byte body under main order 10 and sub
 * order 32. Both fields start at 0. PutUnzipBuf and ReadUnzipBuf must keep the int-then-long
 * order, or each side reads the other's bytes as the wrong field.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_032_GuildPresidentKickRes : ALBasicProtocolPack._IALProtocolStructure{
        private int resultCode;
        private long uid;
		
        public GC2GS_010_032_GuildPresidentKickRes(){
			resultCode = 0;
			uid = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  32;
        }

        public int getResultCode(){
			return resultCode;
        }

        public void setResultCode(int _resultCode){
			resultCode = _resultCode;
        }

        public long getUid(){
			return uid;
        }

        public void setUid(long _uid){
			uid = _uid;
        }

        /// <summary>
        /// 4 bytes for the result code plus 8 for uid give a 12-byte body.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 4;
			newSize += 8;
			return newSize;
        }

        public int GetFullPackBufSize(){
			// 14 is the 12-byte body plus the two order bytes.
			var newSize = 14;
			return newSize;
        }

        /// <summary>
        /// Reads the 4-byte code first, then the 8-byte uid, mirroring PutUnzipBuf.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			resultCode = _buf.getInt();
			uid = _buf.getLong();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(resultCode);
			_buf.putLong(uid);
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
