/*
 * Wraps one GC2GS_MemberBasicInfo and hands all sizing, writing and reading to it, so the body on
 * the wire is exactly that object's own encoding. makeFullPackage puts main order 10 and sub order
 * 28 in front. readPackage decodes only the body, into the member this instance already holds.
 */
namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_028_GuildPresidentApplyAddRes : ALBasicProtocolPack._IALProtocolStructure{
        //the member applied
        private GC2GS_MemberBasicInfo member;
		
        /// <summary>
        /// The constructor creates an empty member, so sizing and reading work at once without a
        /// setMember call.
        /// </summary>
        public GC2GS_010_028_GuildPresidentApplyAddRes(){
			member = new GC2GS_MemberBasicInfo();
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  28;
        }

        public GC2GS_MemberBasicInfo getMember(){
			return member;
        }

        /// <summary>
        /// Passing null here makes every later GetBufSize, PutUnzipBuf or ReadUnzipBuf call throw a
        /// NullReferenceException, because each of them dereferences member.
        /// </summary>
        public void setMember(GC2GS_MemberBasicInfo _member){
			member = _member;
        }

        public int GetBufSize(){
			var newSize = 0;
			newSize += member.GetBufSize();
			return newSize;
        }

        public int GetFullPackBufSize(){
			// The 2 covers the main and sub order bytes, and the rest is the member's own size, so
			// the result matches GetBufSize() + 2.
			var newSize = 2;
			newSize += member.GetBufSize();
			return newSize;
        }

        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			member.ReadUnzipBuf(_buf);
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			member.PutUnzipBuf(_buf);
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
