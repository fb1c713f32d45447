/*
 * Carries one guild's leaderboard entry: ID, flag text, name, code, level, rank position and a
 * ranking value. It serializes the entry through ALProtocolBuf. PutUnzipBuf writes guildId as
 * Int64, then the three strings, then level and rank as Int32 and value as Int64. ReadUnzipBuf
 * must consume the fields in that identical order. GetBufSize adds the fixed-width part to the
 * encoded size of each string. The package methods allocate buffers from that figure, and
 * makeFullPackage also prefixes the two zero command bytes.
 */
using System;
using ALBasicProtocolPack;


namespace GC2GS
{
    #region GC2GS_GuildRankInfo
    public class GC2GS_GuildRankInfo : _IALProtocolStructure
    {
        /// <summary>
        /// First on the wire, as an 8-byte value.
        /// </summary>
        private System.Int64 guildId;       //公会id
        /// <summary>
        /// Starts as String.Empty rather than null. Each of the three strings contributes whatever
        /// ALProtocolCommon.GetStringBufSize reports for its current value.
        /// </summary>
        private System.String flagInfo;     //旗子信息
        private System.String guildName;    //公会名称
        private System.String guildCode;    //公会CODE
        private System.Int32 level;         //等级
        private System.Int32 rank;          //排行榜名次
        /// <summary>
        /// Written last, after level and rank, as an 8-byte value.
        /// </summary>
        private System.Int64 value;         //数值
        
        /// <summary>
        /// 序列化类基础信息
        /// </summary>
        public GC2GS_GuildRankInfo()
        {
            guildId = 0;
            flagInfo = String.Empty;
            guildName = String.Empty;
            guildCode = String.Empty;
            level = 0;
            rank = 0;
            value = 0;
        }
        #region 命令码
        /// <summary>
        /// 获得主命令码
        /// </summary> 
        public byte getMainOrder()
        {
			// Zero main and sub command bytes are what makeFullPackage places ahead of the body.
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
        /// 获取公会id
        /// </summary>
        public System.Int64 getGuildId()
        {
		     return guildId; 
        }
        /// <summary>
        /// 设置公会id
        /// </summary>        
		public void setGuildId(System.Int64 _guildId)
		{
		     guildId = _guildId; 
		}
        /// <summary>
        /// 获取旗子信息
        /// </summary>
        public System.String getFlagInfo()
        {
		     return flagInfo; 
        }
        /// <summary>
        /// 设置旗子信息
        /// </summary>        
		public void setFlagInfo(System.String _flagInfo)
		{
		     flagInfo = _flagInfo; 
		}
        /// <summary>
        /// 获取公会名称
        /// </summary>
        public System.String getGuildName()
        {
		     return guildName; 
        }
        /// <summary>
        /// 设置公会名称
        /// </summary>        
		public void setGuildName(System.String _guildName)
		{
		     guildName = _guildName; 
		}
        /// <summary>
        /// 获取公会CODE
        /// </summary>
        public System.String getGuildCode()
        {
		     return guildCode; 
        }
        /// <summary>
        /// 设置公会CODE
        /// </summary>        
		public void setGuildCode(System.String _guildCode)
		{
		     guildCode = _guildCode; 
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
        /// 获取排行榜名次
        /// </summary>
        public System.Int32 getRank()
        {
		     return rank; 
        }
        /// <summary>
        /// 设置排行榜名次
        /// </summary>        
		public void setRank(System.Int32 _rank)
		{
		     rank = _rank; 
		}
        /// <summary>
        /// 获取数值
        /// </summary>
        public System.Int64 getValue()
        {
		     return value; 
        }
        /// <summary>
        /// 设置数值
        /// </summary>        
		public void setValue(System.Int64 _value)
		{
		     value = _value; 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            // 24 bytes are the fixed-width fields: guildId 8, level 4, rank 4 and value 8. The
            // strings vary in length and are measured below.
            int lenSum = 24;	//stream头
            lenSum += ALProtocolCommon.GetStringBufSize(flagInfo);
            lenSum += ALProtocolCommon.GetStringBufSize(guildName);
            lenSum += ALProtocolCommon.GetStringBufSize(guildCode);
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            // Same sum as GetBufSize plus 2 for the command bytes.
            int lenSum = 26;	//stream头
            lenSum += ALProtocolCommon.GetStringBufSize(flagInfo);
            lenSum += ALProtocolCommon.GetStringBufSize(guildName);
            lenSum += ALProtocolCommon.GetStringBufSize(guildCode);
            return lenSum;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           
            // Order must mirror PutUnzipBuf exactly. The three strings sit between guildId and
            // level, so a change in either method's order shifts every field read after it.
            guildId = _buf.getLong();            
            flagInfo = _buf.getString();            
            guildName = _buf.getString();            
            guildCode = _buf.getString();            
            level = _buf.getInt();            
            rank = _buf.getInt();            
            value = _buf.getLong();
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            // Write order defines the wire layout that ReadUnzipBuf expects; any reader of these
            // bytes depends on it.
            _buf.putLong(guildId);            
            _buf.putString(flagInfo);            
            _buf.putString(guildName);            
            _buf.putString(guildCode);            
            _buf.putInt(level);            
            _buf.putInt(rank);            
            _buf.putLong(value);
        }
        //-----------------按协议格式, 添加协议和存储协议----------------------// 
        public byte[] makeFullPackage()
        {
            // GetBufSize runs before anything is written, so the string fields must already hold
            // their final values when this is called.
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
            // Null target buffer: returns without writing anything.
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
            // Result starts directly with guildId, with no command bytes, which is the form
            // readPackage expects.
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
            // Wraps the array and parses it from the start as a body without header.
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
    #endregion //GC2GS_GuildRankInfo
}
