using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
    /// <summary>
    /// Battle report for an attack on a castle. Read and write must keep the same field order,
    /// because the strings and the byte array make the offsets variable.
    /// </summary>
    public class GC2GS_MarchCastleMail : _IALProtocolStructure
    {
        //战报详情类型
        private int detailsType;
        //目标坐标X
        private int targetX;
        //目标坐标Y
        private int targetY;
        //攻击方头像
        private int atkIcon;
        //攻击方角色名字
        private string atkName;
        //攻击方角色等级
        private int atkLvl;
        //攻击方角色VIP等级
        private int atkVipLvl;
        //攻击方联盟Code
        private string atkGuildCode;
        //攻击方联盟名
        private string atkGuildName;
        //防守方头像
        private int defIcon;
        //防守方角色名
        private string defName;
        //防守方角色等级
        private int defLvl;
        //防守方角色VIP等级
        private int defVipLvl;
        //防守方联盟Code
        private string defGuildCode;
        //防守方联盟名
        private string defGuildName;
        //战报概述
        private byte[] battleReportOutline;
        //战报详情Id
        private long battleReportDetailsId;
        //剩余繁荣度
        private float remnantProsperity;
        //消耗繁荣度
        private float comsumeProsperity;
        //功勋
        private int feats;

        /// <summary>
        /// The strings start empty rather than null. The outline starts null and is still written
        /// with its 4-byte length field.
        /// </summary>
        public GC2GS_MarchCastleMail() 
        {
            detailsType = 0;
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
            battleReportOutline = null;
            battleReportDetailsId = 0;
            remnantProsperity = 0f;
            comsumeProsperity = 0f;
            feats = 0;
        }
        /// <summary>
        /// Both order bytes are 0, matching the two zero header bytes written by makeFullPackage.
        /// </summary>
        public byte getMainOrder() { return 0; }

        // 获取 ProtocolItem 子协议代码
        public byte getSubOrder() { return 0; }

        // 获取 detailsType 战报详情类型 的取值
        public int getDetailsType() { return detailsType; }

        // 设置 detailsType 战报详情类型 的值
        public void setDetailsType(int _detailsType) { detailsType = _detailsType; }

        // 获取 targetX 目标坐标X 的取值
        public int getTargetX() { return targetX; }

        // 设置 targetX 目标坐标X 的值
        public void setTargetX(int _targetX) { targetX = _targetX; }

        // 获取 targetY 目标坐标Y 的取值
        public int getTargetY() { return targetY; }

        // 设置 targetY 目标坐标Y 的值
        public void setTargetY(int _targetY) { targetY = _targetY; }

        // 获取 atkIcon 攻击方头像 的取值
        public int getAtkIcon() { return atkIcon; }

        // 设置 atkIcon 攻击方头像 的值
        public void setAtkIcon(int _atkIcon) { atkIcon = _atkIcon; }

        // 获取 atkName 攻击方角色名字 的取值
        public string getAtkName() { return atkName; }

        // 设置 atkName 攻击方角色名字 的值
        public void setAtkName(string _atkName) { atkName = _atkName; }

        // 获取 atkLvl 攻击方角色等级 的取值
        public int getAtkLvl() { return atkLvl; }

        // 设置 atkLvl 攻击方角色等级 的值
        public void setAtkLvl(int _atkLvl) { atkLvl = _atkLvl; }

        // 获取 atkVipLvl 攻击方角色VIP等级 的取值
        public int getAtkVipLvl() { return atkVipLvl; }

        // 设置 atkVipLvl 攻击方角色VIP等级 的值
        public void setAtkVipLvl(int _atkVipLvl) { atkVipLvl = _atkVipLvl; }

        // 获取 atkGuildCode 攻击方联盟Code 的取值
        public string getAtkGuildCode() { return atkGuildCode; }

        // 设置 atkGuildCode 攻击方联盟Code 的值
        public void setAtkGuildCode(string _atkGuildCode) { atkGuildCode = _atkGuildCode; }

        // 获取 atkGuildName 攻击方联盟名 的取值
        public string getAtkGuildName() { return atkGuildName; }

        // 设置 atkGuildName 攻击方联盟名 的值
        public void setAtkGuildName(string _atkGuildName) { atkGuildName = _atkGuildName; }

        // 获取 defIcon 防守方头像 的取值
        public int getDefIcon() { return defIcon; }

        // 设置 defIcon 防守方头像 的值
        public void setDefIcon(int _defIcon) { defIcon = _defIcon; }

        // 获取 defName 防守方角色名 的取值
        public string getDefName() { return defName; }

        // 设置 defName 防守方角色名 的值
        public void setDefName(string _defName) { defName = _defName; }

        // 获取 defLvl 防守方角色等级 的取值
        public int getDefLvl() { return defLvl; }

        // 设置 defLvl 防守方角色等级 的值
        public void setDefLvl(int _defLvl) { defLvl = _defLvl; }

        // 获取 defVipLvl 防守方角色VIP等级 的取值
        public int getDefVipLvl() { return defVipLvl; }

        // 设置 defVipLvl 防守方角色VIP等级 的值
        public void setDefVipLvl(int _defVipLvl) { defVipLvl = _defVipLvl; }

        // 获取 defGuildCode 防守方联盟Code 的取值
        public string getDefGuildCode() { return defGuildCode; }

        // 设置 defGuildCode 防守方联盟Code 的值
        public void setDefGuildCode(string _defGuildCode) { defGuildCode = _defGuildCode; }

        // 获取 defGuildName 防守方联盟名 的取值
        public string getDefGuildName() { return defGuildName; }

        // 设置 defGuildName 防守方联盟名 的值
        public void setDefGuildName(string _defGuildName) { defGuildName = _defGuildName; }

        // 获取 battleReportOutline 战报概述 的取值
        public byte[] getBattleReportOutline() { return battleReportOutline; }

        // 设置 battleReportOutline 战报概述 的值
        public void setBattleReportOutline(byte[] _battleReportOutline) { battleReportOutline = _battleReportOutline; }

        // 获取 battleReportDetailsId 战报详情Id 的取值
        public long getBattleReportDetailsId() { return battleReportDetailsId; }

        // 设置 battleReportDetailsId 战报详情Id 的值
        public void setBattleReportDetailsId(long _battleReportDetailsId) { battleReportDetailsId = _battleReportDetailsId; }

        // 获取 remnantProsperity 剩余繁荣度 的取值
        public float getRemnantProsperity() { return remnantProsperity; }

        // 设置 remnantProsperity 剩余繁荣度 的值
        public void setRemnantProsperity(float _remnantProsperity) { remnantProsperity = _remnantProsperity; }

        // 获取 comsumeProsperity 消耗繁荣度 的取值
        public float getComsumeProsperity() { return comsumeProsperity; }

        // 设置 comsumeProsperity 消耗繁荣度 的值
        public void setComsumeProsperity(float _comsumeProsperity) { comsumeProsperity = _comsumeProsperity; }

        // 获取 feats 功勋 的取值
        public int getFeats() { return feats; }

        // 设置 feats 功勋 的值
        public void setFeats(int _feats) { feats = _feats; }

        // 获得 对象 所需Buf缓存长度
        public int GetBufSize()
        {
            // The fixed part is 56 bytes: 11 ints at 4 (44), battleReportDetailsId at 8, and two
            // floats at 4 (8). Strings and the outline are added after.
            int size = 56;
            // String sizes come from ALProtocolCommon so they match whatever putString writes for
            // each of the six strings.
            size += ALProtocolCommon.GetStringBufSize(atkName);
            size += ALProtocolCommon.GetStringBufSize(atkGuildCode);
            size += ALProtocolCommon.GetStringBufSize(atkGuildName);
            size += ALProtocolCommon.GetStringBufSize(defName);
            size += ALProtocolCommon.GetStringBufSize(defGuildCode);
            size += ALProtocolCommon.GetStringBufSize(defGuildName);
            // The 4 is the length field, which is counted even when the outline is null.
            size += 4 + (battleReportOutline != null ? battleReportOutline.Length : 0);
            return size;
        }


        // 获得 对象 所需Buf缓存长度(包含包头)
        public int GetFullPackBufSize()
        {
            // This is the same total as GetBufSize plus 2 header bytes. Keep both sums in step
            // when a field changes.
            int size = 56 + 2;
            size += ALProtocolCommon.GetStringBufSize(atkName);
            size += ALProtocolCommon.GetStringBufSize(atkGuildCode);
            size += ALProtocolCommon.GetStringBufSize(atkGuildName);
            size += ALProtocolCommon.GetStringBufSize(defName);
            size += ALProtocolCommon.GetStringBufSize(defGuildCode);
            size += ALProtocolCommon.GetStringBufSize(defGuildName);
            size += 4 + (battleReportOutline != null ? battleReportOutline.Length : 0);
            return size;
        }

        // 从 Buf 中获得 对像
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The field order here must mirror PutUnzipBuf exactly. Moving one read shifts every
            // later field.
            detailsType = _buf.getInt();
            targetX = _buf.getInt();
            targetY = _buf.getInt();
            atkIcon = _buf.getInt();
            // Strings sit between the ints, so no fixed offset exists after this point.
            atkName = _buf.getString();
            atkLvl = _buf.getInt();
            atkVipLvl = _buf.getInt();
            atkGuildCode = _buf.getString();
            atkGuildName = _buf.getString();
            defIcon = _buf.getInt();
            defName = _buf.getString();
            defLvl = _buf.getInt();
            defVipLvl = _buf.getInt();
            defGuildCode = _buf.getString();
            defGuildName = _buf.getString();
            battleReportOutline = _buf.getByteBuffer();
            battleReportDetailsId = _buf.getLong();
            remnantProsperity = _buf.getFloat();
            comsumeProsperity = _buf.getFloat();
            feats = _buf.getInt();
        }

        // 将 对象 放入Buf中
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(detailsType);
            _buf.putInt(targetX);
            _buf.putInt(targetY);
            _buf.putInt(atkIcon);
            _buf.putString(atkName);
            _buf.putInt(atkLvl);
            _buf.putInt(atkVipLvl);
            _buf.putString(atkGuildCode);
            _buf.putString(atkGuildName);
            _buf.putInt(defIcon);
            _buf.putString(defName);
            _buf.putInt(defLvl);
            _buf.putInt(defVipLvl);
            _buf.putString(defGuildCode);
            _buf.putString(defGuildName);
            // A null outline still writes its length field, as the size sum assumes.
            _buf.putByteBuffer(battleReportOutline);
            _buf.putLong(battleReportDetailsId);
            _buf.putFloat(remnantProsperity);
            _buf.putFloat(comsumeProsperity);
            _buf.putInt(feats);
        }

        // 制作完整的包
        public byte[] makeFullPackage()
        {
            // GetBufSize plus the 2 header bytes.
            int _bufSize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            // 放入包头
            _buf.put(0);
            _buf.put(0);
            // 放入数据区域
            PutUnzipBuf(_buf);
            // 最后按实际大小申请字节数组
            return _buf.getBuf();
        }

        // 制作完整的包（将包放到指定的空接收缓冲区）
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer makes this a silent no-op.
            if (_recBuf == null)
            {
                return;
            }

            // 放入包头
            _recBuf.put(0);
            _recBuf.put(0);
            // 放入数据区域
            PutUnzipBuf(_recBuf);
        }

        // 制作数据区包（没有包头结构）
        public byte[] makePackage()
        {
            // The body is written without a header, to be read back by readPackage.
            int _bufSize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(byte[] _buf)
        {
            // The bytes are expected to begin at detailsType, with no header.
            ALProtocolBuf _buffer = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_buffer);
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
