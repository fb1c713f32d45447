/*
 * Moves an int result code and a string, guildLang, through ALProtocolBuf in a fixed layout: the
 * result code first, then the string. Callers fill the fields with the setters, then call
 * makePackage for the body alone or makeFullPackage for the body preceded by the two order bytes
 * 10 and 26. readPackage goes the other way but reads only the body, so any order bytes in front
 * must already be consumed.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_026_GuildLangUpdateRes : ALBasicProtocolPack._IALProtocolStructure{
        private int resultCode;

        //languiage
        private string guildLang;
		
        public GC2GS_010_026_GuildLangUpdateRes(){
			resultCode = 0;
			guildLang = string.Empty;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  26;
        }

        public int getResultCode(){
			return resultCode;
        }

        public void setResultCode(int _resultCode){
			resultCode = _resultCode;
        }

        public string getGuildLang(){
			return guildLang;
        }

        public void setGuildLang(string _guildLang){
			guildLang = _guildLang;
        }

        /// <summary>
        /// The body size is 4 bytes for the int result code plus whatever
        /// ALProtocolCommon.GetStringBufSize reports for guildLang. Both makePackage and
        /// makeFullPackage size their buffers from this value.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 4;
			newSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildLang);
			return newSize;
        }

        public int GetFullPackBufSize(){
			// Starts at 6, which is the two order bytes plus the 4-byte result code, so the result
			// always equals GetBufSize() + 2.
			var newSize = 6;
			newSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildLang);
			return newSize;
        }

        /// <summary>
        /// Reads in the same order that PutUnzipBuf writes. Swapping the two lines would read the
        /// start of the string's bytes as the int.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			resultCode = _buf.getInt();
			guildLang = _buf.getString();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(resultCode);
			_buf.putString(guildLang);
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
