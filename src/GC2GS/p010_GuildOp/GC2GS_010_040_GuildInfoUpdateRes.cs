/*
 * Wraps a single GC2GS_GuildApplyStateList behind message pair 10/40 and hands all sizing, writing
 * and reading to it. The body is exactly the nested object's encoding, so this class adds only the
 * two order bytes in the full-package forms.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_040_GuildInfoUpdateRes : _IALProtocolStructure
    {
        /// <summary>
        /// Created in the constructor so that sizing and reading work without a setGuild call;
        /// setGuild replaces it.
        /// </summary>
        private GC2GS_GuildApplyStateList guild;
        public GC2GS_010_040_GuildInfoUpdateRes()
        {
            guild = new GC2GS_GuildApplyStateList();
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 40;
        }
        public GC2GS_GuildApplyStateList getGuild()
        {
            return guild;
        }
        public void setGuild(GC2GS_GuildApplyStateList _guild)
        {
            guild = _guild;
        }
        public int GetBufSize()
        {
            Int32 nSize = 0;
            // The body size is whatever the nested object reports, with no count or header of its
            // own.
            nSize += guild.GetBufSize() ;
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            Int32 nSize = 2+guild.GetBufSize() ;
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Fills the existing guild object in place, so after setGuild a read writes into the
            // object the caller passed in.
            guild.ReadUnzipBuf(_buf);
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            guild.PutUnzipBuf(_buf);
        }
        public byte[] makeFullPackage()
        {
            // Adds 2 to the nested size for the main and sub order bytes.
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
