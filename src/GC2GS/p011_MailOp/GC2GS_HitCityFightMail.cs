/*
 * Carries a city-attack battle mail: location, both sides' icon, name, level, VIP level and guild
 * details, a raw byte block, a detail record ID, prosperity figures, feats and wall damage.
 * PutUnzipBuf writes the twenty-four fields in a fixed order mixing Int32, string, byte-array,
 * Int64 and float values. ReadUnzipBuf consumes them in the identical sequence, so the two lists
 * must stay aligned line for line. GetBufSize adds 72 bytes of fixed-width fields to the six
 * strings' encoded sizes and the byte block's length. The package methods allocate from that
 * figure, and makeFullPackage puts two zero command bytes before the body.
 */
using System;
using ALBasicProtocolPack;


namespace GC2GS.p011_MailOp
{
    #region GC2GS_HitCityFightMail
    /// <summary>
    /// 攻击城镇战斗邮件
    /// </summary>
    public class GC2GS_HitCityFightMail : _IALProtocolStructure
    {
        /// <summary>
        /// First value on the wire; the first seven Int32 fields, through atkIcon, all come before
        /// any string.
        /// </summary>
        private System.Int32 detailsType;               //详细类型
        private System.Int32 cityId;                    //城镇configID
        private System.Int32 level;                     //等级
        /// <summary>
        /// An Int32 carried like the others; this class does nothing with it beyond storing and
        /// serializing it.
        /// </summary>
        private System.Int32 gridIdx;                   //邮件索引
        /// <summary>
        /// X and Y travel as two separate Int32 values, X first.
        /// </summary>
        private System.Int32 targetX;                   //战斗地块X坐标
        private System.Int32 targetY;                   //战斗地块Y坐标
        private System.Int32 atkIcon;                   //攻击方icon
        /// <summary>
        /// Starts as String.Empty. Each of the six strings is sized through
        /// ALProtocolCommon.GetStringBufSize, so its length affects the buffer size.
        /// </summary>
        private System.String atkName;                  //攻击方名
        private System.Int32 atkLvl;                    //攻击方等级
        private System.Int32 atkVipLvl;                 //攻击方VIP等级
        /// <summary>
        /// Attacker guild code is written before the attacker guild name; the defender block
        /// repeats that order.
        /// </summary>
        private System.String atkGuildCode;             //攻击方公会code
        private System.String atkGuildName;             //攻击方公会名
        /// <summary>
        /// The defender block has the same layout as the attacker block: icon, name, level, VIP
        /// level, guild code, guild name.
        /// </summary>
        private System.Int32 defIcon;                   //防御方icon
        private System.String defName;                  //防御方名
        private System.Int32 defLvl;                    //防御方等级
        private System.Int32 defVipLvl;                 //防御方VIP等级
        private System.String defGuildCode;             //防御方公会code
        private System.String defGuildName;             //防御方公会名
        /// <summary>
        /// Held as raw bytes and not parsed here. It starts as null, which GetBufSize counts as 4
        /// bytes.
        /// </summary>
        private System.Byte[] battleReportOutline;         //反映战况的概要(table: notyGC2AC_BattleReportOutline102)
        /// <summary>
        /// The only 8-byte field, written right after the byte block.
        /// </summary>
        private System.Int64 battleReportDetailsId;        //详细ID
        /// <summary>
        /// Single-precision float, counted as 4 bytes in GetBufSize; the two prosperity values
        /// follow the Int64 on the wire.
        /// </summary>
        private System.Single remnantProsperity;        //剩余繁荣
        private System.Single comsumeProsperity;        //消耗繁荣
        /// <summary>
        /// One of the two trailing Int32 fields.
        /// </summary>
        private System.Int32 feats;                     //获得功勋
        /// <summary>
        /// Last field on the wire.
        /// </summary>
        private System.Int32 wallHurt;                  //城镇城墙伤害
        
        /// <summary>
        /// 攻击城镇战斗邮件
        /// </summary>
        public GC2GS_HitCityFightMail()
        {
            detailsType = 0;
            cityId = 0;
            level = 0;
            gridIdx = 0;
            targetX = 0;
            targetY = 0;
            atkIcon = 0;
            atkName = String.Empty;
            atkLvl = 0;
            atkVipLvl = 0;
            atkGuildCode = String.Empty;
            atkGuildName = String.Empty;
            defIcon = 0;
            defName = String.Empty;
            defLvl = 0;
            defVipLvl = 0;
            defGuildCode = String.Empty;
            defGuildName = String.Empty;
            // null rather than an empty array; both size methods check for null before reading
            // Length.
            battleReportOutline = null;
            battleReportDetailsId = 0;
            remnantProsperity = 0;
            comsumeProsperity = 0;
            feats = 0;
            wallHurt = 0;
        }
        #region 命令码
        /// <summary>
        /// 获得主命令码
        /// </summary> 
        public byte getMainOrder()
        {
			// Main and sub command bytes are both zero; makeFullPackage writes them ahead of the
			// body.
			return 0;
        }
        /// <summary>
        /// 获得子命令码
        /// </summary>
        public byte getSubOrder()
        {
			return 0;
        }
        #endregion
        #region 属性读取接口
        /// <summary>
        /// 获取详细类型
        /// </summary>
        public System.Int32 getDetailsType()
        {
		     return detailsType; 
        }
        /// <summary>
        /// 设置详细类型
        /// </summary>        
		public void setDetailsType(System.Int32 _detailsType)
		{
		     detailsType = _detailsType; 
		}
        /// <summary>
        /// 获取城镇configID
        /// </summary>
        public System.Int32 getCityId()
        {
		     return cityId; 
        }
        /// <summary>
        /// 设置城镇configID
        /// </summary>        
		public void setCityId(System.Int32 _cityId)
		{
		     cityId = _cityId; 
		}
        /// <summary>
        /// 获取等级
        /// </summary>
        public System.Int32 getLevel()
        {
		     return level; 
        }
        /// <summary>
        /// 设置等级
        /// </summary>        
		public void setLevel(System.Int32 _level)
		{
		     level = _level; 
		}
        /// <summary>
        /// 获取邮件索引
        /// </summary>
        public System.Int32 getGridIdx()
        {
		     return gridIdx; 
        }
        /// <summary>
        /// 设置邮件索引
        /// </summary>        
		public void setGridIdx(System.Int32 _gridIdx)
		{
		     gridIdx = _gridIdx; 
		}
        /// <summary>
        /// 获取战斗地块X坐标
        /// </summary>
        public System.Int32 getTargetX()
        {
		     return targetX; 
        }
        /// <summary>
        /// 设置战斗地块X坐标
        /// </summary>        
		public void setTargetX(System.Int32 _targetX)
		{
		     targetX = _targetX; 
		}
        /// <summary>
        /// 获取战斗地块Y坐标
        /// </summary>
        public System.Int32 getTargetY()
        {
		     return targetY; 
        }
        /// <summary>
        /// 设置战斗地块Y坐标
        /// </summary>        
		public void setTargetY(System.Int32 _targetY)
		{
		     targetY = _targetY; 
		}
        /// <summary>
        /// 获取攻击方icon
        /// </summary>
        public System.Int32 getAtkIcon()
        {
		     return atkIcon; 
        }
        /// <summary>
        /// 设置攻击方icon
        /// </summary>        
		public void setAtkIcon(System.Int32 _atkIcon)
		{
		     atkIcon = _atkIcon; 
		}
        /// <summary>
        /// 获取攻击方名
        /// </summary>
        public System.String getAtkName()
        {
		     return atkName; 
        }
        /// <summary>
        /// 设置攻击方名
        /// </summary>        
		public void setAtkName(System.String _atkName)
		{
		     atkName = _atkName; 
		}
        /// <summary>
        /// 获取攻击方等级
        /// </summary>
        public System.Int32 getAtkLvl()
        {
		     return atkLvl; 
        }
        /// <summary>
        /// 设置攻击方等级
        /// </summary>        
		public void setAtkLvl(System.Int32 _atkLvl)
		{
		     atkLvl = _atkLvl; 
		}
        /// <summary>
        /// 获取攻击方VIP等级
        /// </summary>
        public System.Int32 getAtkVipLvl()
        {
		     return atkVipLvl; 
        }
        /// <summary>
        /// 设置攻击方VIP等级
        /// </summary>        
		public void setAtkVipLvl(System.Int32 _atkVipLvl)
		{
		     atkVipLvl = _atkVipLvl; 
		}
        /// <summary>
        /// 获取攻击方公会code
        /// </summary>
        public System.String getAtkGuildCode()
        {
		     return atkGuildCode; 
        }
        /// <summary>
        /// 设置攻击方公会code
        /// </summary>        
		public void setAtkGuildCode(System.String _atkGuildCode)
		{
		     atkGuildCode = _atkGuildCode; 
		}
        /// <summary>
        /// 获取攻击方公会名
        /// </summary>
        public System.String getAtkGuildName()
        {
		     return atkGuildName; 
        }
        /// <summary>
        /// 设置攻击方公会名
        /// </summary>        
		public void setAtkGuildName(System.String _atkGuildName)
		{
		     atkGuildName = _atkGuildName; 
		}
        /// <summary>
        /// 获取防御方icon
        /// </summary>
        public System.Int32 getDefIcon()
        {
		     return defIcon; 
        }
        /// <summary>
        /// 设置防御方icon
        /// </summary>        
		public void setDefIcon(System.Int32 _defIcon)
		{
		     defIcon = _defIcon; 
		}
        /// <summary>
        /// 获取防御方名
        /// </summary>
        public System.String getDefName()
        {
		     return defName; 
        }
        /// <summary>
        /// 设置防御方名
        /// </summary>        
		public void setDefName(System.String _defName)
		{
		     defName = _defName; 
		}
        /// <summary>
        /// 获取防御方等级
        /// </summary>
        public System.Int32 getDefLvl()
        {
		     return defLvl; 
        }
        /// <summary>
        /// 设置防御方等级
        /// </summary>        
		public void setDefLvl(System.Int32 _defLvl)
		{
		     defLvl = _defLvl; 
		}
        /// <summary>
        /// 获取防御方VIP等级
        /// </summary>
        public System.Int32 getDefVipLvl()
        {
		     return defVipLvl; 
        }
        /// <summary>
        /// 设置防御方VIP等级
        /// </summary>        
		public void setDefVipLvl(System.Int32 _defVipLvl)
		{
		     defVipLvl = _defVipLvl; 
		}
        /// <summary>
        /// 获取防御方公会code
        /// </summary>
        public System.String getDefGuildCode()
        {
		     return defGuildCode; 
        }
        /// <summary>
        /// 设置防御方公会code
        /// </summary>        
		public void setDefGuildCode(System.String _defGuildCode)
		{
		     defGuildCode = _defGuildCode; 
		}
        /// <summary>
        /// 获取防御方公会名
        /// </summary>
        public System.String getDefGuildName()
        {
		     return defGuildName; 
        }
        /// <summary>
        /// 设置防御方公会名
        /// </summary>        
		public void setDefGuildName(System.String _defGuildName)
		{
		     defGuildName = _defGuildName; 
		}
        /// <summary>
        /// 获取反映战况的概要(table: notyGC2AC_BattleReportOutline102)
        /// </summary>
        public System.Byte[] getBattleReportOutline()
        {
		     // Returns the stored array itself, so changes made to it are carried into the next
		     // PutUnzipBuf.
		     return battleReportOutline; 
        }
        /// <summary>
        /// 设置反映战况的概要(table: notyGC2AC_BattleReportOutline102)
        /// </summary>        
		public void setBattleReportOutline(System.Byte[] _battleReportOutline)
		{
		     // Stores the reference only. The array's length when GetBufSize runs, not at this
		     // call, decides how much space is allocated.
		     battleReportOutline = _battleReportOutline; 
		}
        /// <summary>
        /// 获取详细ID
        /// </summary>
        public System.Int64 getBattleReportDetailsId()
        {
		     return battleReportDetailsId; 
        }
        /// <summary>
        /// 设置详细ID
        /// </summary>        
		public void setBattleReportDetailsId(System.Int64 _battleReportDetailsId)
		{
		     battleReportDetailsId = _battleReportDetailsId; 
		}
        /// <summary>
        /// 获取剩余繁荣
        /// </summary>
        public System.Single getRemnantProsperity()
        {
		     return remnantProsperity; 
        }
        /// <summary>
        /// 设置剩余繁荣
        /// </summary>        
		public void setRemnantProsperity(System.Single _remnantProsperity)
		{
		     remnantProsperity = _remnantProsperity; 
		}
        /// <summary>
        /// 获取消耗繁荣
        /// </summary>
        public System.Single getComsumeProsperity()
        {
		     return comsumeProsperity; 
        }
        /// <summary>
        /// 设置消耗繁荣
        /// </summary>        
		public void setComsumeProsperity(System.Single _comsumeProsperity)
		{
		     comsumeProsperity = _comsumeProsperity; 
		}
        /// <summary>
        /// 获取获得功勋
        /// </summary>
        public System.Int32 getFeats()
        {
		     return feats; 
        }
        /// <summary>
        /// 设置获得功勋
        /// </summary>        
		public void setFeats(System.Int32 _feats)
		{
		     feats = _feats; 
		}
        /// <summary>
        /// 获取城镇城墙伤害
        /// </summary>
        public System.Int32 getWallHurt()
        {
		     return wallHurt; 
        }
        /// <summary>
        /// 设置城镇城墙伤害
        /// </summary>        
		public void setWallHurt(System.Int32 _wallHurt)
		{
		     wallHurt = _wallHurt; 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            // 72 bytes of fixed-width fields: fourteen Int32 values (56), battleReportDetailsId
            // (8) and two floats (8). The strings and the byte block are added below.
            int lenSum = 72;	//stream头
            lenSum += ALProtocolCommon.GetStringBufSize(atkName);
            lenSum += ALProtocolCommon.GetStringBufSize(atkGuildCode);
            lenSum += ALProtocolCommon.GetStringBufSize(atkGuildName);
            lenSum += ALProtocolCommon.GetStringBufSize(defName);
            lenSum += ALProtocolCommon.GetStringBufSize(defGuildCode);
            lenSum += ALProtocolCommon.GetStringBufSize(defGuildName);
            // The byte block adds 4 bytes plus its length; for example, a 100-byte block adds 104,
            // and a null one adds only 4.
            lenSum += (4 + ((null == battleReportOutline) ? 0 : battleReportOutline.Length));
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            // 74 = 72 + 2 command bytes; the variable parts are added exactly as in GetBufSize.
            int lenSum = 74;	//stream头
            lenSum += ALProtocolCommon.GetStringBufSize(atkName);
            lenSum += ALProtocolCommon.GetStringBufSize(atkGuildCode);
            lenSum += ALProtocolCommon.GetStringBufSize(atkGuildName);
            lenSum += ALProtocolCommon.GetStringBufSize(defName);
            lenSum += ALProtocolCommon.GetStringBufSize(defGuildCode);
            lenSum += ALProtocolCommon.GetStringBufSize(defGuildName);
            lenSum += (4 + ((null == battleReportOutline) ? 0 : battleReportOutline.Length));
            return lenSum;
        }

        /// <summary>
        /// Reads in exactly the PutUnzipBuf sequence. Strings and the byte block are interleaved
        /// with the integers, so one misplaced or missing read shifts every field after it.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           
            detailsType = _buf.getInt();            
            cityId = _buf.getInt();            
            level = _buf.getInt();            
            gridIdx = _buf.getInt();            
            targetX = _buf.getInt();            
            targetY = _buf.getInt();            
            atkIcon = _buf.getInt();            
            // The first string on the wire, after seven Int32 values.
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
            // Replaces battleReportOutline with the array getByteBuffer returns; the previous
            // array is not written into.
            battleReportOutline = _buf.getByteBuffer();            
            battleReportDetailsId = _buf.getLong();            
            // The two floats come after the Int64 detail ID and before feats and wallHurt.
            remnantProsperity = _buf.getFloat();            
            comsumeProsperity = _buf.getFloat();            
            feats = _buf.getInt();            
            wallHurt = _buf.getInt();
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            // Write order defines the layout: seven Int32 values, then the attacker's name, level,
            // VIP level and guild strings, then the same for the defender.
            _buf.putInt(detailsType);            
            _buf.putInt(cityId);            
            _buf.putInt(level);            
            _buf.putInt(gridIdx);            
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
            // The byte block sits between the defender's guild name and the Int64 ID, matching the
            // getByteBuffer call in ReadUnzipBuf.
            _buf.putByteBuffer(battleReportOutline);            
            _buf.putLong(battleReportDetailsId);            
            // Floats are written after the Int64, in the order ReadUnzipBuf reads them.
            _buf.putFloat(remnantProsperity);            
            _buf.putFloat(comsumeProsperity);            
            _buf.putInt(feats);            
            _buf.putInt(wallHurt);
        }
        //-----------------按协议格式, 添加协议和存储协议----------------------// 
        public byte[] makeFullPackage()
        {
            // GetBufSize is evaluated before writing, so all six strings and battleReportOutline
            // must be set before this call for the allocation to fit.
            int prefixSize = 2;
            int buf_len = this.GetBufSize() + prefixSize;
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(buf_len);
            //录入协议头
            recBuf.put(getMainOrder());
            recBuf.put(getSubOrder());
            //录入属性
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target buffer returns without writing anything.
            if (_recBuf == null) return;
            //录入协议头
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            //录入属性
            this.PutUnzipBuf(_recBuf);
        }
        #endregion        
        #region 不包含协议头的序列化与反序列化

        /// <summary>
        /// 不包含协议头的序列化
        /// </summary>
        public byte[] makePackage()
        {
            // The body alone, without command bytes; readPackage takes this form.
            int buf_len = this.GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(buf_len);
            //录入属性
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        /// <summary>
        /// 不包含协议头的反序列化
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            // Wraps the array and reads the twenty-four fields from it as a body without header.
            ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(protoBuf);
        }

        /// <summary>
        /// 不包含协议头的反序列化
        /// </summary>
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
        #endregion
    }
    #endregion //GC2GS_HitCityFightMail
}
