/*
 * Stores progress on one stage (stage number, star rating, attempt count and time used today) as
 * four Int32 values and moves them through ALProtocolBuf. No field varies in length, so the body
 * is always 16 bytes. With the two zero command bytes that makeFullPackage prepends, it is always
 * 18 bytes. PutUnzipBuf and ReadUnzipBuf handle the fields in the same order (refId, star,
 * attempts, useTime), and that order is the whole wire layout.
 */
using System;
using ALBasicProtocolPack;


namespace GC2GS
{
    #region GC2GS_LevelInfo
    /// <summary>
    /// 关卡信息
    /// </summary>
    public class GC2GS_LevelInfo : _IALProtocolStructure
    {
        /// <summary>
        /// First field on the wire.
        /// </summary>
        private System.Int32 refId;         //关卡号
        private System.Int32 star;          //星级
        private System.Int32 attempts;      //尝试次数
        /// <summary>
        /// Fourth and last field on the wire.
        /// </summary>
        private System.Int32 useTime;       //当天已使用的时间
        
        /// <summary>
        /// 序列化类基础信息
        /// </summary>
        public GC2GS_LevelInfo()
        {
            refId = 0;
            star = 0;
            attempts = 0;
            useTime = 0;
        }
        #region 命令码
        /// <summary>
        /// 获得主命令码
        /// </summary> 
        public byte getMainOrder()
        {
			// Zero main and sub command bytes, written first by makeFullPackage.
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
        /// 获取关卡号
        /// </summary>
        public System.Int32 getRefId()
        {
		     return refId; 
        }
        /// <summary>
        /// 设置关卡号
        /// </summary>        
		public void setRefId(System.Int32 _refId)
		{
		     refId = _refId; 
		}
        /// <summary>
        /// 获取星级
        /// </summary>
        public System.Int32 getStar()
        {
		     return star; 
        }
        /// <summary>
        /// 设置星级
        /// </summary>        
		public void setStar(System.Int32 _star)
		{
		     star = _star; 
		}
        /// <summary>
        /// 获取尝试次数
        /// </summary>
        public System.Int32 getAttempts()
        {
		     return attempts; 
        }
        /// <summary>
        /// 设置尝试次数
        /// </summary>        
		public void setAttempts(System.Int32 _attempts)
		{
		     attempts = _attempts; 
		}
        /// <summary>
        /// 获取当天已使用的时间
        /// </summary>
        public System.Int32 getUseTime()
        {
		     return useTime; 
        }
        /// <summary>
        /// 设置当天已使用的时间
        /// </summary>        
		public void setUseTime(System.Int32 _useTime)
		{
		     useTime = _useTime; 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            // Four Int32 fields at 4 bytes each; with no strings or lists, the size never depends
            // on content.
            int lenSum = 16;	//stream头
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            // 16 + 2 command bytes.
            int lenSum = 18;	//stream头
            return lenSum;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           
            // Values are taken as they come, without checks; the order matches PutUnzipBuf.
            refId = _buf.getInt();            
            star = _buf.getInt();            
            attempts = _buf.getInt();            
            useTime = _buf.getInt();
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            // Write order must stay refId, star, attempts, useTime to match ReadUnzipBuf.
            _buf.putInt(refId);            
            _buf.putInt(star);            
            _buf.putInt(attempts);            
            _buf.putInt(useTime);
        }
        //-----------------按协议格式, 添加协议和存储协议----------------------// 
        public byte[] makeFullPackage()
        {
            // Allocates 16 + 2 = 18 bytes, with the header written first.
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
            // A null target buffer returns without writing.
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
            // Returns the 16-byte body with no header, the form readPackage expects.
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
            // Wraps the array and reads the four values from it as a body without header.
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
    #endregion //GC2GS_LevelInfo
}
