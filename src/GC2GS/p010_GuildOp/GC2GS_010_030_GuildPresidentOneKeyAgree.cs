/*
 * Describes a message with no fields. Its body is empty, so a full package is only the two bytes
 * main order 10 and sub order 30. GC2GS_010_030_GuildPresidentOneKeyAgreeRes uses the same order
 * pair, so the order bytes alone don't tell these two apart.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_030_GuildPresidentOneKeyAgree : ALBasicProtocolPack._IALProtocolStructure{
        public GC2GS_010_030_GuildPresidentOneKeyAgree(){
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  30;
        }

        /// <summary>
        /// Returns zero because nothing is carried, so makePackage allocates a zero-length buffer.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			return newSize;
        }

        public int GetFullPackBufSize(){
			var newSize = 2;
			return newSize;
        }

        /// <summary>
        /// There is nothing to read. readPackage on an existing ALProtocolBuf consumes no bytes
        /// from it.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
        }

        public byte[] makeFullPackage(){
			var mainOrder = getMainOrder();
			var subOrder= getSubOrder ();
			var bufSize = GetBufSize();
			// allocate gets exactly 2 bytes, just enough room for the order pair.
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
