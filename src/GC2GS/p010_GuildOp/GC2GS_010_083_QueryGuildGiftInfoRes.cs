/*
 * Reply for main order 10, sub order 83 that carries five numeric fields and a result code in a
 * fixed 28-byte payload. PutUnzipBuf writes the fields in declaration order, four ints, then a
 * long, then res as an int, and ReadUnzipBuf reads them back in exactly that order.
 * makeFullPackage prefixes the bytes 10 and 83, giving 30 bytes; makePackage and readPackage
 * handle the bare payload.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_083_QueryGuildGiftInfoRes : _IALProtocolStructure {
        private int guildGiftLvl;
        private int curGuildGiftExp;
        private int normalGiftLimit;
        private int dailyRewardStatus;
        /// <summary>
        /// The only 8-byte field; its unit is not set by this class, and sender and reader must
        /// agree on it.
        /// </summary>
        private long dailyRewardNextResetTime;
        /// <summary>
        /// Written last, after the long, so it sits at payload offset 24.
        /// </summary>
        private int res;

        /// <summary>
        /// All fields start at 0, so a message serialized without any setters still yields 28 bytes
        /// of zeros.
        /// </summary>
        public GC2GS_010_083_QueryGuildGiftInfoRes() {
            this.guildGiftLvl = 0;
            this.curGuildGiftExp = 0;
            this.normalGiftLimit = 0;
            this.dailyRewardStatus = 0;
            this.dailyRewardNextResetTime = 0;
            this.res = 0;
        }

        public byte getMainOrder() {
            return 10;
        }

        public byte getSubOrder() {
            return 83;
        }

        //<summary>
        /// 公会贡献等级
        /// </summary>
        public int getGuildGiftLvl() {
            return this.guildGiftLvl;
        }

        //<summary>
        /// 公会贡献等级
        /// </summary>
        public void setGuildGiftLvl(int _guildGiftLvl) {
            this.guildGiftLvl = _guildGiftLvl;
        }

        //<summary>
        /// 当前公会贡献
        /// </summary>
        public int getCurGuildGiftExp() {
            return this.curGuildGiftExp;
        }

        //<summary>
        /// 当前公会贡献
        /// </summary>
        public void setCurGuildGiftExp(int _curGuildGiftExp) {
            this.curGuildGiftExp = _curGuildGiftExp;
        }

        //<summary>
        /// 贡献领取限额
        /// </summary>
        public int getNormalGiftLimit() {
            return this.normalGiftLimit;
        }

        //<summary>
        /// 贡献领取限额
        /// </summary>
        public void setNormalGiftLimit(int _normalGiftLimit) {
            this.normalGiftLimit = _normalGiftLimit;
        }

        //<summary>
        /// 0.不能领取，1.可以领取，2.已领取
        /// </summary>
        public int getDailyRewardStatus() {
            return this.dailyRewardStatus;
        }

        //<summary>
        /// 0.不能领取，1.可以领取，2.已领取
        /// </summary>
        public void setDailyRewardStatus(int _dailyRewardStatus) {
            this.dailyRewardStatus = _dailyRewardStatus;
        }

        public long getDailyRewardNextResetTime() {
            return this.dailyRewardNextResetTime;
        }

        public void setDailyRewardNextResetTime(long _dailyRewardNextResetTime) {
            this.dailyRewardNextResetTime = _dailyRewardNextResetTime;
        }

        //<summary>
        /// 0.成功
        /// </summary>
        public int getRes() {
            return this.res;
        }

        //<summary>
        /// 0.成功
        /// </summary>
        public void setRes(int _res) {
            this.res = _res;
        }

        /// <summary>
        /// Four ints at 4 bytes, one long at 8, and res at 4: 16 + 8 + 4 = 28. Adding or retyping a
        /// field must change this figure and GetFullPackBufSize together.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 28;
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 30;
            return _retSize;
        }

        /// <summary>
        /// Field order must match PutUnzipBuf byte for byte; reading the long before the fourth
        /// int, for example, would shift every later value and mix dailyRewardStatus into the reset
        /// time.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.guildGiftLvl = _buf.getInt();
            this.curGuildGiftExp = _buf.getInt();
            this.normalGiftLimit = _buf.getInt();
            this.dailyRewardStatus = _buf.getInt();
            this.dailyRewardNextResetTime = _buf.getLong();
            this.res = _buf.getInt();
        }

        /// <summary>
        /// Offsets within the payload: guildGiftLvl 0, curGuildGiftExp 4, normalGiftLimit 8,
        /// dailyRewardStatus 12, dailyRewardNextResetTime 16, res 24.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putInt(this.guildGiftLvl);
            _buf.putInt(this.curGuildGiftExp);
            _buf.putInt(this.normalGiftLimit);
            _buf.putInt(this.dailyRewardStatus);
            _buf.putLong(this.dailyRewardNextResetTime);
            _buf.putInt(this.res);
        }

        /// <summary>
        /// Allocates 28 + 2 = 30 bytes, writes 10 and 83, then the 28-byte payload.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(10);
            _buf.put(83);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(10);
            _recBuf.put(83);
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Gives the 28-byte payload with no order bytes, suited to readPackage on the receiving
        /// side.
        /// </summary>
        public byte[] makePackage() {
            int _protocolBufSize = this.GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf) {
            ALProtocolBuf _readBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_readBuf);
        }

        public void readPackage(ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
