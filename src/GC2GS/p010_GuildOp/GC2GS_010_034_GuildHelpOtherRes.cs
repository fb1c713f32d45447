/*
 * Carries two ints, resultCode then helpTimes, as an 8-byte body under main order 10 and sub order
 * 34. Both start at 0. Because both fields are ints of the same size, swapping their order on one
 * side would still decode without error but exchange the values, so PutUnzipBuf and ReadUnzipBuf
 * must keep the same sequence.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_034_GuildHelpOtherRes : ALBasicProtocolPack._IALProtocolStructure{
        private int resultCode;
        private int helpTimes;
		
        public GC2GS_010_034_GuildHelpOtherRes(){
			resultCode = 0;
			helpTimes = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  34;
        }

        public int getResultCode(){
			return resultCode;
        }

        public void setResultCode(int _resultCode){
			resultCode = _resultCode;
        }

        public int getHelpTimes(){
			return helpTimes;
        }

        public void setHelpTimes(int _helpTimes){
			helpTimes = _helpTimes;
        }

        /// <summary>
        /// Two 4-byte ints make an 8-byte body.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 4;
			newSize += 4;
			return newSize;
        }

        public int GetFullPackBufSize(){
			// 10 is the 8-byte body plus the two order bytes.
			var newSize = 10;
			return newSize;
        }

        /// <summary>
        /// resultCode comes first and helpTimes second, matching PutUnzipBuf.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			resultCode = _buf.getInt();
			helpTimes = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(resultCode);
			_buf.putInt(helpTimes);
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
