/*
 * Serialises nineteen fields to and from an ALProtocolBuf: target x and y, then icon, name, level,
 * VIP level, guild code and guild name for each of two sides, two floats, a feats int, a byte
 * array and a long. PutUnzipBuf fixes the byte order and ReadUnzipBuf mirrors it exactly, so the
 * two must change together. GetBufSize predicts the written size for makePackage, and
 * makeFullPackage puts two zero bytes in front. GC2GS_PCBattle_Win_Content uses the same layout
 * field for field.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
    public class GC2GS_PCBattle_Lose_Content : _IALProtocolStructure {
        private int targetX;

        private int targetY;

        private int atkIcon;

        private string atkName;

        private int atkLvl;

        private int atkVipLvl;

        private string atkGuildCode;

        private string atkGuildName;

        private int defIcon;

        private string defName;

        private int defLvl;

        private int defVipLvl;

        private string defGuildCode;

        private string defGuildName;

        private float remnantProsperity;

        private float comsumeProsperity;

        private int feats;

        /// <summary>
        /// Null until set; GetBufSize still counts 4 bytes for it and adds its Length only when it
        /// is non-null.
        /// </summary>
        private byte[] battleOutline;

        private long battleDetailsId;

        /// <summary>
        /// Strings start empty and battleOutline starts null, and GetBufSize checks for that null,
        /// so a fresh object can be sized without any setter being called.
        /// </summary>
        public GC2GS_PCBattle_Lose_Content() {
            targetX = 0;
            targetY = 0;
            atkIcon = 0;
            atkName = string.Empty;
            atkLvl = 0;
            atkVipLvl = 0;
            atkGuildCode = string.Empty;
            atkGuildName = string.Empty;
            defIcon = 0;
            defName = string.Empty;
            defLvl = 0;
            defVipLvl = 0;
            defGuildCode = string.Empty;
            defGuildName = string.Empty;
            remnantProsperity = 0f;
            comsumeProsperity = 0f;
            feats = 0;
            battleOutline = null;
            battleDetailsId = 0L;
        }

        /// <summary>
        /// Returns 0, as getSubOrder does; makeFullPackage writes two literal zero bytes instead of
        /// calling these, so changing them alone leaves the package bytes unchanged.
        /// </summary>
        public byte getMainOrder() {
            return 0;
        }

        public byte getSubOrder() {
            return 0;
        }

        public int getTargetX() {
            return this.targetX;
        }
        public void setTargetX(int _targetX) {
            this.targetX = _targetX;
        }

        public int getTargetY() {
            return this.targetY;
        }
        public void setTargetY(int _targetY) {
            this.targetY = _targetY;
        }

        public int getAtkIcon() {
            return this.atkIcon;
        }
        public void setAtkIcon(int _atkIcon) {
            this.atkIcon = _atkIcon;
        }

        public string getAtkName() {
            return this.atkName;
        }
        public void setAtkName(string _atkName) {
            this.atkName = _atkName;
        }

        public int getAtkLvl() {
            return this.atkLvl;
        }
        public void setAtkLvl(int _atkLvl) {
            this.atkLvl = _atkLvl;
        }

        public int getAtkVipLvl() {
            return this.atkVipLvl;
        }
        public void setAtkVipLvl(int _atkVipLvl) {
            this.atkVipLvl = _atkVipLvl;
        }

        public string getAtkGuildCode() {
            return this.atkGuildCode;
        }
        public void setAtkGuildCode(string _atkGuildCode) {
            this.atkGuildCode = _atkGuildCode;
        }

        public string getAtkGuildName() {
            return this.atkGuildName;
        }
        public void setAtkGuildName(string _atkGuildName) {
            this.atkGuildName = _atkGuildName;
        }

        public int getDefIcon() {
            return this.defIcon;
        }
        public void setDefIcon(int _defIcon) {
            this.defIcon = _defIcon;
        }

        public string getDefName() {
            return this.defName;
        }
        public void setDefName(string _defName) {
            this.defName = _defName;
        }

        public int getDefLvl() {
            return this.defLvl;
        }
        public void setDefLvl(int _defLvl) {
            this.defLvl = _defLvl;
        }

        public int getDefVipLvl() {
            return this.defVipLvl;
        }
        public void setDefVipLvl(int _defVipLvl) {
            this.defVipLvl = _defVipLvl;
        }

        public string getDefGuildCode() {
            return this.defGuildCode;
        }
        public void setDefGuildCode(string _defGuildCode) {
            this.defGuildCode = _defGuildCode;
        }

        public string getDefGuildName() {
            return this.defGuildName;
        }
        public void setDefGuildName(string _defGuildName) {
            this.defGuildName = _defGuildName;
        }

        public float getRemnantProsperity() {
            return this.remnantProsperity;
        }
        public void setRemnantProsperity(float _remnantProsperity) {
            this.remnantProsperity = _remnantProsperity;
        }

        public float getComsumeProsperity() {
            return this.comsumeProsperity;
        }
        public void setComsumeProsperity(float _comsumeProsperity) {
            this.comsumeProsperity = _comsumeProsperity;
        }

        public int getFeats() {
            return this.feats;
        }
        public void setFeats(int _feats) {
            this.feats = _feats;
        }

        public byte[] getBattleOutline() {
            return this.battleOutline;
        }
        public void setBattleOutline(byte[] _battleOutline) {
            this.battleOutline = _battleOutline;
        }

        public long getBattleDetailsId() {
            return this.battleDetailsId;
        }
        public void setBattleDetailsId(long _battleDetailsId) {
            this.battleDetailsId = _battleDetailsId;
        }

        /// <summary>
        /// The fixed 48 + 4 = 52 equals nine ints, two floats and one long at 4, 4 and 8 bytes (36
        /// + 8 + 8). Each of the six strings adds ALProtocolCommon's size, and battleOutline adds 4
        /// plus its length. For example, a 10-byte outline adds 14, giving 66 plus the six string
        /// sizes.
        /// </summary>
        public int GetBufSize()
        {
            int length = 48 + 4;
            length += ALProtocolCommon.GetStringBufSize(this.atkName);
            length += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
            length += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
            length += ALProtocolCommon.GetStringBufSize(this.defName);
            length += ALProtocolCommon.GetStringBufSize(this.defGuildCode);
            length += ALProtocolCommon.GetStringBufSize(this.defGuildName);
            length += 4 + (this.battleOutline == null ? 0 : this.battleOutline.Length);
            return length;
        }

        /// <summary>
        /// Same sum as GetBufSize with 48 + 6, the extra 2 being makeFullPackage's leading zero
        /// bytes; a change to the field list must be mirrored here, in GetBufSize and in both
        /// buffer methods.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int length = 48 + 6;
            length += ALProtocolCommon.GetStringBufSize(this.atkName);
            length += ALProtocolCommon.GetStringBufSize(this.atkGuildCode);
            length += ALProtocolCommon.GetStringBufSize(this.atkGuildName);
            length += ALProtocolCommon.GetStringBufSize(this.defName);
            length += ALProtocolCommon.GetStringBufSize(this.defGuildCode);
            length += ALProtocolCommon.GetStringBufSize(this.defGuildName);
            length += 4 + (this.battleOutline == null ? 0 : this.battleOutline.Length);
            return length;
        }

        /// <summary>
        /// Each get call matches the type and position of the put in PutUnzipBuf; inserting a field
        /// means editing both methods at the same spot, or later fields are read from shifted
        /// bytes.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.targetX = _buf.getInt();
            this.targetY = _buf.getInt();
            this.atkIcon = _buf.getInt();
            this.atkName = _buf.getString();
            this.atkLvl = _buf.getInt();
            this.atkVipLvl = _buf.getInt();
            this.atkGuildCode = _buf.getString();
            this.atkGuildName = _buf.getString();
            this.defIcon = _buf.getInt();
            this.defName = _buf.getString();
            this.defLvl = _buf.getInt();
            this.defVipLvl = _buf.getInt();
            this.defGuildCode = _buf.getString();
            this.defGuildName = _buf.getString();
            this.remnantProsperity = _buf.getFloat();
            this.comsumeProsperity = _buf.getFloat();
            this.feats = _buf.getInt();
            this.battleOutline = _buf.getByteBuffer();
            this.battleDetailsId = _buf.getLong();
        }

        /// <summary>
        /// Defines the byte layout that ReadUnzipBuf and both size methods assume, strings and the
        /// byte array included at their positions.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.targetX);
            _buf.putInt(this.targetY);
            _buf.putInt(this.atkIcon);
            _buf.putString(this.atkName);
            _buf.putInt(this.atkLvl);
            _buf.putInt(this.atkVipLvl);
            _buf.putString(this.atkGuildCode);
            _buf.putString(this.atkGuildName);
            _buf.putInt(this.defIcon);
            _buf.putString(this.defName);
            _buf.putInt(this.defLvl);
            _buf.putInt(this.defVipLvl);
            _buf.putString(this.defGuildCode);
            _buf.putString(this.defGuildName);
            _buf.putFloat(this.remnantProsperity);
            _buf.putFloat(this.comsumeProsperity);
            _buf.putInt(this.feats);
            _buf.putByteBuffer(this.battleOutline);
            _buf.putLong(this.battleDetailsId);
        }

        /// <summary>
        /// Allocates GetBufSize() + 2, which equals GetFullPackBufSize(), then writes two zero
        /// bytes followed by all nineteen fields.
        /// </summary>
        public byte[] makeFullPackage() {
			int iBufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(iBufSize);
            buf.put(0);
            buf.put(0);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        /// <summary>
        /// Writes the two zero bytes and the fields into the caller's buffer, whose free space
        /// should be at least GetFullPackBufSize; a null buffer returns without writing.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null)
                return;
			ALProtocolBuf buf = _recBuf;
            buf.put(0);
            buf.put(0);
			PutUnzipBuf(buf);
		}

        /// <summary>
        /// Fields only, with no leading bytes, in a buffer of exactly GetBufSize bytes.
        /// </summary>
        public byte[] makePackage() {
			int iBufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(iBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        /// <summary>
        /// Reads from the array's first byte, so it expects makePackage output; with
        /// makeFullPackage output the two leading zero bytes would be read as the start of targetX.
        /// </summary>
        public void readPackage(byte[] _buf) {
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

        /// <summary>
        /// Reads from the caller's buffer as it stands, so the two leading bytes of a full package
        /// must already have been consumed.
        /// </summary>
        public void readPackage(ALProtocolBuf _buf) {
			ReadUnzipBuf(_buf);
		}
    }



}
