/*
 * Serializes a single long, uid, as an 8-byte body tagged with main order 10 and sub order 29.
 * setUid fills the field before makePackage or makeFullPackage. readPackage fills it from a body
 * that has no order bytes in front.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_029_GuildPresidentApplyDelRes : ALBasicProtocolPack._IALProtocolStructure{
        //uid;
        private long uid;
		
        public GC2GS_010_029_GuildPresidentApplyDelRes(){
			uid = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  29;
        }

        public long getUid(){
			return uid;
        }

        public void setUid(long _uid){
			uid = _uid;
        }

        public int GetBufSize(){
			var newSize = 0;
			newSize += 8;
			return newSize;
        }

        public int GetFullPackBufSize(){
			// 10 is the two order bytes plus the 8-byte uid. It is a constant because the body has
			// no variable-length part.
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
			// The extra 2 bytes hold the order pair written just below, ahead of the body that
			// PutUnzipBuf writes.
			var tBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize + 2);
			tBuf.put(mainOrder);
			tBuf.put(subOrder);
			PutUnzipBuf(tBuf);
			return tBuf.getBuf();
        }

        /// <summary>
        /// Appends the same header and body to a buffer the caller supplies instead of allocating
        /// one. A null buffer is ignored and nothing is written.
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
