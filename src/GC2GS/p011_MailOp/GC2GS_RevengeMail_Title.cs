/*
 * Holds six numeric values and two strings, and serializes them into an ALProtocolBuf in a fixed
 * order: three Int32, one Int64, two more Int32, then name and guildCode. The size combines a
 * constant for the numeric part with the encoded length of each string from
 * ALProtocolCommon.GetStringBufSize, so it changes whenever either string does. makePackage and
 * makeFullPackage compute that size at call time and allocate to it. readPackage decodes a payload
 * without the two order bytes.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_RevengeMail_Title : _IALProtocolStructure
    {
        private Int32 kingId;
        private Int32 posX;
        private Int32 posY;
        /// <summary>
        /// The only 8-byte field, written with putLong between posY and icon.
        /// </summary>
        private Int64 uid;
        private Int32 icon;
        private Int32 level;
        private String name;
        private String guildCode;

        public GC2GS_RevengeMail_Title() 
        {
            kingId = 0;
            posX = 0;
            posY = 0;
            uid = 0;
            icon = 0;
            level = 0;
            // Both strings start as string.Empty rather than null; the setters store whatever
            // value they are given.
            name = string.Empty;
            guildCode = string.Empty;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getKingId() { return kingId; }
        public void setKingId(Int32 _kingId) { kingId = _kingId; }
        public Int32 getPosX() { return posX; }
        public void setPosX(Int32 _posX) { posX = _posX; }
        public Int32 getPosY() { return posY; }
        public void setPosY(Int32 _posY) { posY = _posY; }
        public Int64 getUid() { return uid; }
        public void setUid(Int64 _uid) { uid = _uid; }
        public Int32 getIcon() { return icon; }
        public void setIcon(Int32 _icon) { icon = _icon; }
        public Int32 getLevel() { return level; }
        public void setLevel(Int32 _level) { level = _level; }
        public String getName() { return name; }
        public void setName(String _name) { name = _name; }
        public String getGuildCode() { return guildCode; }
        public void setGuildCode(String _guildCode) { guildCode = _guildCode; }

        /// <summary>
        /// 28 = five Int32 fields (20 bytes) plus the Int64 uid (8 bytes); each string then adds
        /// its own encoded size.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 28;
            bufSize += ALProtocolCommon.GetStringBufSize(name);
            bufSize += ALProtocolCommon.GetStringBufSize(guildCode);
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            // Same as GetBufSize plus 2 for the order bytes.
            Int32 bufSize = 30;
            bufSize += ALProtocolCommon.GetStringBufSize(name);
            bufSize += ALProtocolCommon.GetStringBufSize(guildCode);
            return bufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            kingId = (Int32)_buf.getInt();
            posX = (Int32)_buf.getInt();
            posY = (Int32)_buf.getInt();
            uid = (Int64)_buf.getLong();
            icon = (Int32)_buf.getInt();
            level = (Int32)_buf.getInt();
            // The strings come last, after the fixed 28 bytes, and must be read in the same order
            // that PutUnzipBuf writes them.
            name = (String)(_buf.getString());
            guildCode = (String)(_buf.getString());
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(kingId);
            _buf.putInt(posX);
            _buf.putInt(posY);
            _buf.putLong(uid);
            _buf.putInt(icon);
            _buf.putInt(level);
            _buf.putString(name);
            _buf.putString(guildCode);
        }

        public byte[] makeFullPackage()
        {
            // The size comes from the strings held at this moment, plus 2 for the order bytes
            // written before the payload.
            Int32 zippedBufSize = GetBufSize();
            Int32 fullBufSize = zippedBufSize + 2;
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(fullBufSize);
            packBuf.put(getMainOrder());
            packBuf.put(getSubOrder());
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            // Writes both zero order bytes and then the payload into the caller's buffer; a null
            // buffer makes the method return before writing anything.
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            Int32 bufSize = GetBufSize();            
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
