/*
 * Serializes research state: a definition version number followed by a list of integer status
 * values. The wire layout is the Int32 version, a 16-bit count, then one Int32 per list entry.
 * GetBufSize mirrors that layout and the package methods allocate from it. makeFullPackage also
 * writes two zero command bytes before the body.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;


namespace GC2GS.p003_BldgOp.Extra
{
    #region GC2GS_Institute_Feature
    public class GC2GS_Institute_Feature : _IALProtocolStructure
    {
        private System.Int32 ver;                           //科技定义版本
        /// <summary>
        /// Plain Int32 values, 4 bytes each on the wire. getSciences returns this same list, so
        /// callers can change what gets sent.
        /// </summary>
        private List<int> sciences;		                    //科技开发状态
        
        /// <summary>
        /// 序列化类基础信息
        /// </summary>
        public GC2GS_Institute_Feature()
        {
            ver = 0;
            sciences = new List<int>();
        }
        #region 命令码
        /// <summary>
        /// 获得主命令码
        /// </summary> 
        public byte getMainOrder()
        {
			// The two command bytes makeFullPackage writes are both zero.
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
        /// 获取科技定义版本
        /// </summary>
        public System.Int32 getVer()
        {
		     return ver; 
        }
        /// <summary>
        /// 设置科技定义版本
        /// </summary>        
		public void setVer(System.Int32 _ver)
		{
		     ver = _ver; 
		}
        /// <summary>
        /// 获取科技开发状态
        /// </summary>
        public List<int> getSciences()
        {
		     return sciences; 
        }
        /// <summary>
        /// 添加科技开发状态
        /// </summary>
		public void addSciences(System.Int32 _sciences)
		{
		     sciences.Add(_sciences); 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            // 4 bytes for ver, then the count prefix and the entries. For example, five entries
            // give 4 + 2 + 5 * 4 = 26 bytes.
            int lenSum = 4;	//stream头
            lenSum += 2;		//科技开发状态vector前缀
            lenSum += sciences.Count * 4;	//科技开发状态
			
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            // Two more than GetBufSize; five entries give 28.
            int lenSum = 6;	//stream头
            lenSum += 2;		//科技开发状态vector前缀
            lenSum += sciences.Count * 4; //科技开发状态
			
            return lenSum;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           
            // ver comes before the count, matching PutUnzipBuf.
            ver = _buf.getInt();                

            // A zero or negative count reads no values. Values are appended after any already in
            // the list.
            short sciencesCount = _buf.getShort();
            for (int i=0; i<sciencesCount; i++)
            {
                int sciencesVal = 0;
                sciencesVal = _buf.getInt();                    
                sciences.Add(sciencesVal);
            }
			
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            _buf.putInt(ver);            
            // The count is written as 16 bits, so the list must hold at most 32767 values for
            // ReadUnzipBuf to get the same count back.
            _buf.putShort((short)sciences.Count); 
            for (int i=0; i<sciences.Count; i++)
            {
                _buf.putInt(sciences[i]);                    
            }
			
        }
        //-----------------按协议格式, 添加协议和存储协议----------------------// 
        public byte[] makeFullPackage()
        {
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
            // Null target buffer: nothing is written.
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
            // Body only: ver, count and values, with no command bytes.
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
            // Wraps the array and reads it as a body without header.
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
    #endregion //GC2GS_Institute_Feature
}
