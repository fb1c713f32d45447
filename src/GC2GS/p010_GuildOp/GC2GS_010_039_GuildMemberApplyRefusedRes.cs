/*
 * Carries a guild id, a guild name and a state value behind message pair 10/39, encoded as an
 * Int64, a string and an Int32 in that order. The fixed fields take 12 bytes, and
 * ALProtocolCommon.GetStringBufSize supplies the name's encoded size, so the total depends on the
 * name. makeFullPackage sizes its buffer from GetBufSize, then PutUnzipBuf fills it, and
 * ReadUnzipBuf restores the fields in the same order.
 */
using System;
using ALBasicProtocolPack;
namespace GC2GS.p010_GuildOp
{
    public class GC2GS_010_039_GuildMemberApplyRefusedRes : _IALProtocolStructure
    {
        private Int64 guildId;
        private string guildName;
        private Int32 state;
        public GC2GS_010_039_GuildMemberApplyRefusedRes()
        {
            guildId = 0;
            guildName = string.Empty;
            state = 0;
        }
        public byte getMainOrder()
        {
            return 10;
        }
        public byte getSubOrder()
        {
            return 39;
        }
        public Int64 getGuildId()
        {
            return guildId;
        }
        public void setGuildId(Int64 _guildId)
        {
            guildId = _guildId;
        }
        public string getGuildName()
        {
            return guildName;
        }
        public void setGuildName(string _guildName)
        {
            guildName = _guildName;
        }
        public Int32 getState()
        {
            return state;
        }
        public void setState(Int32 _state)
        {
            state = _state;
        }
        public int GetBufSize()
        {
            // Counts 8 bytes for guildId plus 4 for state, giving 12; the name's size is added
            // separately because it varies with its content.
            Int32 nSize = 12;
            nSize += ALProtocolCommon.GetStringBufSize(guildName);
            return nSize;
        }
        public int GetFullPackBufSize()
        {
            // Uses the same sum plus the 2 order bytes: a name sized at 10 bytes gives 14 + 10 =
            // 24.
            Int32 nSize = 14;
            nSize += ALProtocolCommon.GetStringBufSize(guildName);
            return nSize;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The string sits between the two fixed fields, so the reader must take guildId, then
            // the name, then state.
            guildId = _buf.getLong();
            guildName = _buf.getString();
            state = _buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(guildId);
            _buf.putString(guildName);
            _buf.putInt(state);
        }
        public byte[] makeFullPackage()
        {
            // Adds the 2 order bytes to a body size computed from the current guildName.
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
