/*
 * Serializes one long, uid, as an 8-byte body with main order 10 and sub order 32. setUid fills
 * the field before makePackage or makeFullPackage. readPackage expects only the body.
 * GC2GS_010_032_GuildPresidentKickRes uses the same order pair.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_032_GuildPresidentKick : ALBasicProtocolPack._IALProtocolStructure{
        //uid which kicked out
        private long uid;
		
        public GC2GS_010_032_GuildPresidentKick(){
			uid = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  32;
        }

        public long getUid(){
			return uid;
        }

        public void setUid(long _uid){
			uid = _uid;
        }

        /// <summary>
        /// The body is 8 bytes for the long uid.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 8;
			return newSize;
        }

        public int GetFullPackBufSize(){
			// 2 order bytes plus the 8-byte uid give 10.
			var newSize = 10;
			return newSize;
        }

        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			uid = _buf.getLong();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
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

        /// <summary>
        /// Writes into the caller's buffer instead of a new one. A null buffer returns early and
        /// writes nothing.
        /// </summary>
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
