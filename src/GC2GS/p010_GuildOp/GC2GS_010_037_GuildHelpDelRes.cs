/*
 * Carries a list of Int64 ids behind message pair 10/37, written as a 16-bit count followed by one
 * 8-byte value per id. Callers add ids with addSId, then build bytes with makeFullPackage or
 * makePackage. readPackage decodes the count and appends that many ids.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_037_GuildHelpDelRes : _IALProtocolStructure
    {
        private List<Int64> sId;
        public GC2GS_010_037_GuildHelpDelRes()
        {
            sId = new List<Int64>();
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 37;
        }
        public List<Int64> getSId()
        {
            return sId;
        }
        public void addSId(Int64 _sId)
        {
            sId.Add(_sId);
        }
        public int GetBufSize()
        {
            Int32 nSize = 0;
            // Counts 2 bytes for the count plus 8 per id: three ids give 2 + 24 = 26, and an empty
            // list still costs 2.
            nSize += 2 + sId.Count * 8;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            Int32 nSize = 2+2 + sId.Count * 8;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // A count of zero or below reads no ids, and decoded ids are appended after any
            // already in the list.
            Int16 sIdNumber = _buf.getShort();
            for(Int16 i = 0; i < sIdNumber; i++)
            {
                Int64 sId_temp = 0;
                sId_temp = _buf.getLong();
                sId.Add(sId_temp);
            }
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to Int16, so the list must hold at most 32767 ids to be read back
            // at full length.
            _buf.putShort((Int16)sId.Count);
            for(int i = 0;i < sId.Count; i++ )
            {
                _buf.putLong(sId[i]);
            }
        }
        public byte[] makeFullPackage()
        {
            // Header plus body: with three ids the buffer is 2 + 26 = 28 bytes.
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
