/*
 * Encodes a list of GC2GS_GuildHelp entries plus an int, helpTimes, under main order 10 and sub
 * order 33. The body is a 16-bit entry count, then each entry's own encoding in list order, then
 * helpTimes. Callers build the list with addHelpList before packing. readPackage decodes into the
 * same list field. GC2GS_010_033_GuildHelpListRes has the same layout and order pair.
 */
using System.Collections.Generic;

namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_033_GuildHelpList : ALBasicProtocolPack._IALProtocolStructure{
        /// <summary>
        /// getHelpList returns this list itself, so entries added or removed through it are what
        /// the next PutUnzipBuf writes.
        /// </summary>
        private List<GC2GS_GuildHelp> helpList;
        private int helpTimes;
		
        public GC2GS_010_033_GuildHelpList(){
			helpList = new List<GC2GS_GuildHelp>();
			helpTimes = 0;
        }

        public byte getMainOrder(){
			return  10;
        }

        public byte getSubOrder(){
			return  33;
        }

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
        /// Adds helpTimes's 4 bytes before the 2-byte count, although the count comes first on the
        /// wire; only the total matters for allocation. Example: two entries of 10 bytes each give
        /// 4 + 2 + 20 = 26 bytes.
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
			// 6 is the two order bytes plus helpTimes's 4. Adding the 2-byte count and every entry
			// keeps the result equal to GetBufSize() + 2.
			var newSize = 6;
			newSize += 2;
			for(var i = 0;i < helpList.Count;i++){
			newSize += helpList[i].GetBufSize();
			}			return newSize;
        }

        /// <summary>
        /// Decoded entries are appended without clearing the list, so reading into an instance that
        /// already holds entries keeps both sets. If the count read is zero or negative, no entries
        /// are read and helpTimes follows at once.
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
			// The count travels as a short, so it round-trips only while the list holds at most
			// 32767 entries.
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
