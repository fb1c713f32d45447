/*
 * Serializes one long, sid, as an 8-byte body under main order 10 and sub order 34. setSid fills
 * the field before packing. readPackage expects the body without order bytes.
 * GC2GS_010_034_GuildHelpOtherRes uses the same order pair.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_034_GuildHelpOther : ALBasicProtocolPack._IALProtocolStructure{
        private long sid;
		
        public GC2GS_010_034_GuildHelpOther(){
			sid = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  34;
        }

        public long getSid(){
			return sid;
        }

        public void setSid(long _sid){
			sid = _sid;
        }

        /// <summary>
        /// The body is 8 bytes for the long sid.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 8;
			return newSize;
        }

        public int GetFullPackBufSize(){
			// 2 order bytes plus 8 give 10.
			var newSize = 10;
			return newSize;
        }

        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			sid = _buf.getLong();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putLong(sid);
        }

        public byte[] makeFullPackage(){
			var mainOrder = getMainOrder();
			var subOrder= getSubOrder ();
			var bufSize = GetBufSize();
			// The 2 extra bytes make room for the order pair ahead of sid.
			var tBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize + 2);
			tBuf.put(mainOrder);
			tBuf.put(subOrder);
			PutUnzipBuf(tBuf);
			return tBuf.getBuf();
        }

        /// <summary>
        /// A null buffer is ignored. Otherwise the order pair and sid are appended where the buffer
        /// currently stands.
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
