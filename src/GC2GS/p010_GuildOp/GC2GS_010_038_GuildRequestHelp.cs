/*
 * Carries a type, a reference id and an Int64 id as a fixed 16-byte body behind message pair
 * 10/38, the same pair GC2GS_010_038_GuildRequestHelpRes uses. Callers set the fields, and
 * PutUnzipBuf writes them in type, refId, sid order. ReadUnzipBuf reads them back in that same
 * order.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_038_GuildRequestHelp : _IALProtocolStructure
    {
        private Int32 type;
        private Int32 refId;
        private Int64 sid;
        public GC2GS_010_038_GuildRequestHelp()
        {
            type = 0;
            refId = 0;
            sid = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 38;
        }
        public Int32 getType()
        {
            return type;
        }
        public void setType(Int32 _type)
        {
            type = _type;
        }
        public Int32 getRefId()
        {
            return refId;
        }
        public void setRefId(Int32 _refId)
        {
            refId = _refId;
        }
        public Int64 getSid()
        {
            return sid;
        }
        public void setSid(Int64 _sid)
        {
            sid = _sid;
        }
        public int GetBufSize()
        {
            // Counts 4 bytes for type, 4 for refId and 8 for sid, which sum to 16;
            // GetFullPackBufSize adds the 2 order bytes for 18.
            Int32 nSize = 16;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            Int32 nSize = 18;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // This order must match PutUnzipBuf, with the two Int32 fields ahead of the Int64.
            type = _buf.getInt();
            refId = _buf.getInt();
            sid = _buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(type);
            _buf.putInt(refId);
            _buf.putLong(sid);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 16 + 2 = 18 bytes, with the order bytes first.
            int bufsize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(bufsize);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is skipped without an error, and nothing is written.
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
            // The array must start at type, with the order bytes already removed.
            ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_recBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
