using ALBasicProtocolPack;
namespace GC2GS
{
    /// <summary>
    /// Predicted march of one army, together with its owner's role and guild. Strings appear early
    /// in the layout, so every field after name has a variable offset.
    /// </summary>
    public class GC2GS_MarchedFutureInfo : _IALProtocolStructure
    {
        //角色唯一Id
        private long uid;
        //角色名
        private string name;
        //头像
        private int icon;
        //角色等级
        private int level;
        //角色战力
        private long power;
        //联盟唯一Id
        private long guildId;
        //联盟Code
        private string guildCode;
        //联盟名
        private string guildName;
        //行军Id
        private long marchId;
        //行军类型
        private int marchType;
        //出发点坐标X
        private int startPosX;
        //出发点坐标Y
        private int startPosY;
        //目标点坐标X
        private int endPosX;
        //目标点坐标Y
        private int endPosY;
        //阶段时间
        private int stageTime;
        //阶段坐标X
        private int stagePosX;
        //阶段坐标Y
        private int stagePosY;
        //阶段速度
        private int stageSpeed;

        /// <summary>
        /// The strings start empty so that the size sum and putString both have a value to work
        /// with.
        /// </summary>
        public GC2GS_MarchedFutureInfo() 
        {
            uid = 0;
            name = string.Empty;
            icon = 0;
            level = 0;
            power = 0;
            guildId = 0;
            guildCode = string.Empty;
            guildName = string.Empty;
            marchId = 0;
            marchType = 0;
            startPosX = 0;
            startPosY = 0;
            endPosX = 0;
            endPosY = 0;
            stageTime = 0;
            stagePosX = 0;
            stagePosY = 0;
            stageSpeed = 0;
        }
        /// <summary>
        /// Both order bytes are 0, matching the zero header bytes.
        /// </summary>
        public byte getMainOrder() { return 0; }

        // 获取 ProtocolItem 子协议代码
        public byte getSubOrder() { return 0; }

        // 获取 uid 角色唯一Id 的取值
        public long getUid() { return uid; }

        // 设置 uid 角色唯一Id 的值
        public void setUid(long _uid) { uid = _uid; }

        // 获取 name 角色名 的取值
        public string getName() { return name; }

        // 设置 name 角色名 的值
        public void setName(string _name) { name = _name; }

        // 获取 icon 头像 的取值
        public int getIcon() { return icon; }

        // 设置 icon 头像 的值
        public void setIcon(int _icon) { icon = _icon; }

        // 获取 level 角色等级 的取值
        public int getLevel() { return level; }

        // 设置 level 角色等级 的值
        public void setLevel(int _level) { level = _level; }

        // 获取 power 角色战力 的取值
        public long getPower() { return power; }

        // 设置 power 角色战力 的值
        public void setPower(long _power) { power = _power; }

        // 获取 guildId 联盟唯一Id 的取值
        public long getGuildId() { return guildId; }

        // 设置 guildId 联盟唯一Id 的值
        public void setGuildId(long _guildId) { guildId = _guildId; }

        // 获取 guildCode 联盟Code 的取值
        public string getGuildCode() { return guildCode; }

        // 设置 guildCode 联盟Code 的值
        public void setGuildCode(string _guildCode) { guildCode = _guildCode; }

        // 获取 guildName 联盟名 的取值
        public string getGuildName() { return guildName; }

        // 设置 guildName 联盟名 的值
        public void setGuildName(string _guildName) { guildName = _guildName; }

        // 获取 marchId 行军Id 的取值
        public long getMarchId() { return marchId; }

        // 设置 marchId 行军Id 的值
        public void setMarchId(long _marchId) { marchId = _marchId; }

        // 获取 marchType 行军类型 的取值
        public int getMarchType() { return marchType; }

        // 设置 marchType 行军类型 的值
        public void setMarchType(int _marchType) { marchType = _marchType; }

        // 获取 startPosX 出发点坐标X 的取值
        public int getStartPosX() { return startPosX; }

        // 设置 startPosX 出发点坐标X 的值
        public void setStartPosX(int _startPosX) { startPosX = _startPosX; }

        // 获取 startPosY 出发点坐标Y 的取值
        public int getStartPosY() { return startPosY; }

        // 设置 startPosY 出发点坐标Y 的值
        public void setStartPosY(int _startPosY) { startPosY = _startPosY; }

        // 获取 endPosX 目标点坐标X 的取值
        public int getEndPosX() { return endPosX; }

        // 设置 endPosX 目标点坐标X 的值
        public void setEndPosX(int _endPosX) { endPosX = _endPosX; }

        // 获取 endPosY 目标点坐标Y 的取值
        public int getEndPosY() { return endPosY; }

        // 设置 endPosY 目标点坐标Y 的值
        public void setEndPosY(int _endPosY) { endPosY = _endPosY; }

        // 获取 stageTime 阶段时间 的取值
        public int getStageTime() { return stageTime; }

        // 设置 stageTime 阶段时间 的值
        public void setStageTime(int _stageTime) { stageTime = _stageTime; }

        // 获取 stagePosX 阶段坐标X 的取值
        public int getStagePosX() { return stagePosX; }

        // 设置 stagePosX 阶段坐标X 的值
        public void setStagePosX(int _stagePosX) { stagePosX = _stagePosX; }

        // 获取 stagePosY 阶段坐标Y 的取值
        public int getStagePosY() { return stagePosY; }

        // 设置 stagePosY 阶段坐标Y 的值
        public void setStagePosY(int _stagePosY) { stagePosY = _stagePosY; }

        // 获取 stageSpeed 阶段速度 的取值
        public int getStageSpeed() { return stageSpeed; }

        // 设置 stageSpeed 阶段速度 的值
        public void setStageSpeed(int _stageSpeed) { stageSpeed = _stageSpeed; }

        // 获得 对象 所需Buf缓存长度
        public int GetBufSize()
        {
            // The fixed part is 76 bytes: uid, power, guildId and marchId at 8 (32); icon and
            // level at 4 (8); marchType and eight position, time and speed ints at 4 (36).
            int size = 76;
            // The three strings are sized through ALProtocolCommon so the total matches what
            // putString writes.
            size += ALProtocolCommon.GetStringBufSize(name);
            size += ALProtocolCommon.GetStringBufSize(guildCode);
            size += ALProtocolCommon.GetStringBufSize(guildName);
            return size;
        }


        // 获得 对象 所需Buf缓存长度(包含包头)
        public int GetFullPackBufSize()
        {
            // This is GetBufSize plus 2 header bytes, and both must change together.
            int size = 76 + 2;
            size += ALProtocolCommon.GetStringBufSize(name);
            size += ALProtocolCommon.GetStringBufSize(guildCode);
            size += ALProtocolCommon.GetStringBufSize(guildName);
            return size;
        }

        // 从 Buf 中获得 对像
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The read order must mirror PutUnzipBuf field for field, because each string shifts
            // the offset of everything after it.
            uid = _buf.getLong();
            name = _buf.getString();
            icon = _buf.getInt();
            level = _buf.getInt();
            power = _buf.getLong();
            guildId = _buf.getLong();
            guildCode = _buf.getString();
            guildName = _buf.getString();
            marchId = _buf.getLong();
            marchType = _buf.getInt();
            startPosX = _buf.getInt();
            startPosY = _buf.getInt();
            endPosX = _buf.getInt();
            endPosY = _buf.getInt();
            // The stage fields are read last and sit after all the variable-length strings.
            stageTime = _buf.getInt();
            stagePosX = _buf.getInt();
            stagePosY = _buf.getInt();
            stageSpeed = _buf.getInt();
        }

        // 将 对象 放入Buf中
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(uid);
            _buf.putString(name);
            _buf.putInt(icon);
            _buf.putInt(level);
            _buf.putLong(power);
            _buf.putLong(guildId);
            _buf.putString(guildCode);
            _buf.putString(guildName);
            _buf.putLong(marchId);
            _buf.putInt(marchType);
            _buf.putInt(startPosX);
            _buf.putInt(startPosY);
            _buf.putInt(endPosX);
            _buf.putInt(endPosY);
            _buf.putInt(stageTime);
            _buf.putInt(stagePosX);
            _buf.putInt(stagePosY);
            _buf.putInt(stageSpeed);
        }

        // 制作完整的包
        public byte[] makeFullPackage()
        {
            // The body size plus 2 header bytes.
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
            // A null receive buffer is ignored without error.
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
            // There is no header, matching readPackage.
            int _bufSize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(byte[] _buf)
        {
            // The bytes must begin at uid, with no header.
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
