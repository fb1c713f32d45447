/*
 * Describes the headline of a failed resource point scout: the resource id and type, plus the
 * target player's name, level, guild code and guild name. On the wire these go as long id, int
 * type, name string, int level, guild-code string, guild-name string. All of PutUnzipBuf,
 * ReadUnzipBuf, GetBufSize and GetFullPackBufSize walk the fields in this order. The strings make
 * the payload variable in length, so buffers are sized from the current values just before
 * writing. makeFullPackage adds two zero order bytes in front, while makePackage and readPackage
 * deal in the bare payload.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ScoutResourcepoint_Fail_Title : _IALProtocolStructure
    {
        private long resourceId;
        private int resourceType;
        private string targetName; //目标玩家名字
        private int targetLvl; //目标玩家等级
        private string targetGuildCode; //目标玩家公会代号
        private string targetGuildName; //目标玩家公会名字

        public GC2GS_ScoutResourcepoint_Fail_Title()
        {
            resourceId = 0; // default value
            resourceType = 0; // default value
            targetName = ""; // default value
            targetLvl = 0; // default value
            targetGuildCode = ""; // default value
            targetGuildName = ""; // default value
        }

        public byte getMainOrder()
        {
            return 0;
        }

        public byte getSubOrder()
        {
            return 0;
        }

        public long getResourceId()
        {
            return this.resourceId;
        }

        public void setResourceId(long _resourceId)
        {
            this.resourceId = _resourceId;
        }

        public int getResourceType()
        {
            return this.resourceType;
        }

        public void setResourceType(int _resourceType)
        {
            this.resourceType = _resourceType;
        }

        public string getTargetName()
        {
            return this.targetName;
        }

        public void setTargetName(string _targetName)
        {
            this.targetName = _targetName;
        }

        public int getTargetLvl()
        {
            return this.targetLvl;
        }

        public void setTargetLvl(int _targetLvl)
        {
            this.targetLvl = _targetLvl;
        }

        public string getTargetGuildCode()
        {
            return this.targetGuildCode;
        }

        public void setTargetGuildCode(string _targetGuildCode)
        {
            this.targetGuildCode = _targetGuildCode;
        }

        public string getTargetGuildName()
        {
            return this.targetGuildName;
        }

        public void setTargetGuildName(string _targetGuildName)
        {
            this.targetGuildName = _targetGuildName;
        }

        public int GetBufSize()
        {
            // The fixed fields come to 16 bytes: the 8-byte id, the 4-byte type and the 4-byte
            // level. Each string adds the size GetStringBufSize gives for its current value,
            // counted in write order.
            int iLen = 8 + 4;
            iLen = iLen + ALProtocolCommon.GetStringBufSize(targetName);
            iLen = iLen + 4;
            iLen = iLen + ALProtocolCommon.GetStringBufSize(targetGuildCode);
            iLen = iLen + ALProtocolCommon.GetStringBufSize(targetGuildName);
            return iLen;
        }

        public int GetFullPackBufSize()
        {
            // This is GetBufSize with 2 extra bytes for the order header, and the two must be
            // edited together.
            int iLen = 2 + 8 + 4;
            iLen = iLen + ALProtocolCommon.GetStringBufSize(targetName);
            iLen = iLen + 4;
            iLen = iLen + ALProtocolCommon.GetStringBufSize(targetGuildCode);
            iLen = iLen + ALProtocolCommon.GetStringBufSize(targetGuildName);
            return iLen;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The sequence must match PutUnzipBuf field for field. With variable-length strings in
            // between, one misordered read corrupts every following value.
            this.resourceId = _buf.getLong();
            this.resourceType = _buf.getInt();
            this.targetName = _buf.getString();
            this.targetLvl = _buf.getInt();
            this.targetGuildCode = _buf.getString();
            this.targetGuildName = _buf.getString();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(this.resourceId);
            _buf.putInt(this.resourceType);
            // Written from the same value that GetBufSize measured, so the allocated buffer and
            // the written bytes agree.
            _buf.putString(this.targetName);
            _buf.putInt(this.targetLvl);
            _buf.putString(this.targetGuildCode);
            _buf.putString(this.targetGuildName);
        }

        public byte[] makeFullPackage()
        {
            // Adding 2 for the zero header bytes gives the same total that GetFullPackBufSize
            // reports.
            int iLen = GetBufSize() + 2;
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            sendBuf.put(0);
            sendBuf.put(0);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // Null is ignored. A supplied buffer gets the two zero bytes, then the payload.
            if (_recBuf == null)
                return;
            _recBuf.put(0);
            _recBuf.put(0);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iLen = GetBufSize();
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // Decoding begins at the resource id, so pass makePackage output rather than bytes
            // carrying the order header.
            ALProtocolBuf readBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(readBuf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
