/*
 * Holds one guild member's record: job ID, today's and total contribution, join time and a nested
 * basic-info object. It converts the record to and from the ALProtocolBuf byte layout. PutUnzipBuf
 * writes the four Int32 fields in declaration order and then hands the buffer to the nested member
 * so it can append its own bytes. ReadUnzipBuf consumes them in exactly that order, so the two
 * methods must always change together. GetBufSize sizes the buffer that makePackage allocates.
 * makeFullPackage places two command bytes, both zero, in front of the same body.
 */
using System;
using ALBasicProtocolPack;


namespace GC2GS
{
    #region GC2GS_GuildMemberInfo
    public class GC2GS_GuildMemberInfo : _IALProtocolStructure
    {
        private System.Int32 guildJob;     //公会职位ID
        private System.Int32 todayDonate;   //今日贡献
        private System.Int32 donate;        //贡献
        private System.Int32 joinTime;      //加入公会的游戏内时间
        /// <summary>
        /// Created in the constructor and passed the buffer by ReadUnzipBuf, which reuses this
        /// object instead of creating a new one. GetBufSize, PutUnzipBuf and ReadUnzipBuf all
        /// dereference it, so it must not be set to null.
        /// </summary>
        private GC2GS.GC2GS_MemberBasicInfo member;
        
        /// <summary>
        /// 序列化类基础信息
        /// </summary>
        public GC2GS_GuildMemberInfo()
        {
            guildJob = 0;
            todayDonate = 0;
            donate = 0;
            joinTime = 0;
            member = new GC2GS_MemberBasicInfo();
        }
        #region 命令码
        /// <summary>
        /// 获得主命令码
        /// </summary> 
        public byte getMainOrder()
        {
			// Both command bytes are zero for this structure; makeFullPackage writes them as the
			// first two bytes of a full package.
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
        /// 获取公会职位ID
        /// </summary>
        public System.Int32 getGuildJob()
        {
		     return guildJob; 
        }
        /// <summary>
        /// 设置公会职位ID
        /// </summary>        
		public void setGuildJob(System.Int32 _guildJob)
		{
		     guildJob = _guildJob; 
		}
        /// <summary>
        /// 获取今日贡献
        /// </summary>
        public System.Int32 getTodayDonate()
        {
		     return todayDonate; 
        }
        /// <summary>
        /// 设置今日贡献
        /// </summary>        
		public void setTodayDonate(System.Int32 _todayDonate)
		{
		     todayDonate = _todayDonate; 
		}
        /// <summary>
        /// 获取贡献
        /// </summary>
        public System.Int32 getDonate()
        {
		     return donate; 
        }
        /// <summary>
        /// 设置贡献
        /// </summary>        
		public void setDonate(System.Int32 _donate)
		{
		     donate = _donate; 
		}
        /// <summary>
        /// 获取加入公会的游戏内时间
        /// </summary>
        public System.Int32 getJoinTime()
        {
		     return joinTime; 
        }
        /// <summary>
        /// 设置加入公会的游戏内时间
        /// </summary>        
		public void setJoinTime(System.Int32 _joinTime)
		{
		     joinTime = _joinTime; 
		}
        /// <summary>
        /// Returns the held reference itself, so changes made through it show up in the next
        /// PutUnzipBuf and GetBufSize.
        /// </summary>
        public GC2GS_MemberBasicInfo getMember()
        {
		     return member; 
        }
        /// <summary>
        /// 设置
        /// </summary>        
		public void setMember(GC2GS_MemberBasicInfo _member)
		{
		     member = _member; 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            // 16 bytes cover the four Int32 fields at 4 bytes each; the nested member reports its
            // own variable size, which is added on top.
            int lenSum = 16;	//stream头
            lenSum += member.GetBufSize();
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            // Always two more than GetBufSize, for the main and sub command bytes that
            // makeFullPackage writes before the body.
            int lenSum = 18;	//stream头
            lenSum += member.GetBufSize();
            return lenSum;
        }

        /// <summary>
        /// Field order mirrors PutUnzipBuf: four Int32 values, then the nested member. Reordering
        /// either side misaligns every later read.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           
            guildJob = _buf.getInt();            
            todayDonate = _buf.getInt();            
            donate = _buf.getInt();            
            joinTime = _buf.getInt();
            member.ReadUnzipBuf(_buf);
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            _buf.putInt(guildJob);            
            _buf.putInt(todayDonate);            
            _buf.putInt(donate);            
            _buf.putInt(joinTime);           
            member.PutUnzipBuf(_buf);
        }
        //-----------------按协议格式, 添加协议和存储协议----------------------// 
        public byte[] makeFullPackage()
        {
            // Sized for body plus header; for example, a nested member reporting 10 bytes gives 16
            // + 10 + 2 = 28 bytes allocated.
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
            // A null target buffer is ignored silently: nothing is written and no error is raised.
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
            // Expects body bytes without the two command bytes, as makePackage produces them.
            // Output of makeFullPackage would be read two bytes out of step.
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
    #endregion //GC2GS_GuildMemberInfo
}
