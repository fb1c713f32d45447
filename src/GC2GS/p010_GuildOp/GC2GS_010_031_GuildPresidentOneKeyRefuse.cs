/*
 * Describes a message with no fields under main order 10 and sub order 31, so its full package is
 * just those two bytes. GC2GS_010_031_GuildPresidentOneKeyRefuseRes uses the same order pair.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_031_GuildPresidentOneKeyRefuse : ALBasicProtocolPack._IALProtocolStructure{
        public GC2GS_010_031_GuildPresidentOneKeyRefuse(){
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  31;
        }

        /// <summary>
        /// Returns zero because nothing is carried, so makePackage returns an empty buffer.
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
        /// There is nothing to decode. readPackage leaves a passed-in ALProtocolBuf where it was.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
        }

        public byte[] makeFullPackage(){
			var mainOrder = getMainOrder();
			var subOrder= getSubOrder ();
			var bufSize = GetBufSize();
			// Allocates 2 bytes, holding only the order pair.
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
