using System.Collections.Generic;

namespace GC2GS.p010_GuildOp {
    /// <summary>
    /// Encodes a list of GC2GS_GuildHelp entries and an int, helpTimes, under main order 10 and sub
    /// order 33, the same layout as GC2GS_010_033_GuildHelpList. On the wire the body is a short
    /// count, the entries in list order, then helpTimes. addHelpList builds the list. readPackage
    /// adds decoded entries to it and then sets helpTimes.
    /// </summary>
    public class GC2GS_010_033_GuildHelpListRes : ALBasicProtocolPack._IALProtocolStructure{
        private List<GC2GS_GuildHelp> helpList;
        private int helpTimes;
		
        public GC2GS_010_033_GuildHelpListRes(){
			helpList = new List<GC2GS_GuildHelp>();
			helpTimes = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  33;
        }

        /// <summary>
        /// Returns the live list, so changes made through it change what is serialized.
        /// </summary>
        public List<GC2GS_GuildHelp> getHelpList(){
			return helpList;
        }

        public void addHelpList(GC2GS_GuildHelp _helpList){
			helpList.Add (_helpList);
        }

        public int getHelpTimes(){
			return helpTimes;
        }

        public void setHelpTimes(int _helpTimes){
			helpTimes = _helpTimes;
        }

        /// <summary>
        /// Example: three entries of 12 bytes each give 4 + 2 + 36 = 42 bytes. The order of the
        /// additions differs from the wire order, but only the sum is used.
        /// </summary>
        public int GetBufSize(){
			var newSize = 0;
			newSize += 4;
			newSize += 2;
			for(var i = 0;i < helpList.Count;i++){
			newSize += helpList[i].GetBufSize();
			}			return newSize;
        }

        public int GetFullPackBufSize(){
			// Starts from the two order bytes plus helpTimes's 4, then adds the count and entries,
			// giving GetBufSize() + 2.
			var newSize = 6;
			newSize += 2;
			for(var i = 0;i < helpList.Count;i++){
			newSize += helpList[i].GetBufSize();
			}			return newSize;
        }

        /// <summary>
        /// Appends to whatever the list already holds and never clears it. A zero or negative count
        /// skips the loop.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			var helpList_length = _buf.getShort();
			for(int helpList_i = 0; helpList_i < helpList_length;helpList_i ++) {
				GC2GS_GuildHelp helpList_vo = new GC2GS_GuildHelp ();
				helpList_vo.ReadUnzipBuf (_buf);
				helpList.Add (helpList_vo);
			}			helpTimes = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// The list size is cast to short for the count, so only sizes up to 32767 come back
			// unchanged when read.
			_buf.putShort(((short)(helpList.Count)));
			for(int helpList_i = 0; helpList_i < helpList.Count;helpList_i ++) {
				helpList[helpList_i].PutUnzipBuf (_buf);
			}			_buf.putInt(helpTimes);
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
