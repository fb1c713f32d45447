/*
 * Holds a list of GC2GS_GuildHelp entries and a name, serialized behind the message pair 10/36 as
 * a 16-bit entry count, then each entry's own encoding, then the string. The size methods ask each
 * entry and ALProtocolCommon for their byte counts, and makeFullPackage uses that total for its
 * buffer. ReadUnzipBuf rebuilds the list by creating one fresh entry per count read.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_036_GuildHelpUpdateRes : _IALProtocolStructure
    {
        /// <summary>
        /// Built empty in the constructor, then appended to by addHelpList and by ReadUnzipBuf.
        /// </summary>
        private List<GC2GS_GuildHelp> helpList;
        private string name;
        public GC2GS_010_036_GuildHelpUpdateRes()
        {
            helpList = new List<GC2GS_GuildHelp>();
            name = string.Empty;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 36;
        }
        public List<GC2GS_GuildHelp> getHelpList()
        {
            return helpList;
        }
        public void addHelpList(GC2GS_GuildHelp _helpList)
        {
            helpList.Add(_helpList);
        }
        public string getName()
        {
            return name;
        }
        public void setName(string _name)
        {
            name = _name;
        }
        public int GetBufSize()
        {
            Int32 nSize = 0;
            // These 2 bytes are the Int16 entry count written before the entries.
            nSize += 2;
            for (int i = 0; i < helpList.Count; i++)
            {
                // Each entry reports its own size, so entries of different lengths are summed
                // exactly: two entries of 12 and 20 bytes with a name sized at 6 bytes give 2 + 32
                // + 6 = 40.
                nSize += helpList[i].GetBufSize() ;
            }
            nSize += ALProtocolCommon.GetStringBufSize(name);
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            // Counts the 2 order bytes plus the 2-byte count, then the same entry and name sizes
            // as GetBufSize.
            Int32 nSize = 2+2;
            for (int i = 0; i < helpList.Count; i++)
            {
                nSize += helpList[i].GetBufSize() ;
            }
            nSize += ALProtocolCommon.GetStringBufSize(name);
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Entries are appended to whatever helpList already holds, so reading into a used
            // instance keeps the old entries ahead of the new ones.
            Int16 helpListNumber = _buf.getShort();
            for(Int16 i = 0; i < helpListNumber; i++)
            {
                GC2GS_GuildHelp helpList_temp = new GC2GS_GuildHelp();
                helpList_temp.ReadUnzipBuf(_buf);
                helpList.Add(helpList_temp);
            }
            name = _buf.getString();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to Int16, so the list must hold at most 32767 entries for the
            // reader to loop the same number of times.
            _buf.putShort((Int16)helpList.Count);
            for(int i = 0;i < helpList.Count; i++ )
            {
                helpList[i].PutUnzipBuf(_buf);
            }
            // The name follows the entries, which matches the read order in ReadUnzipBuf.
            _buf.putString(name);
        }
        public byte[] makeFullPackage()
        {
            int bufsize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (null == _recBuf) return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int bufsize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_recBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
