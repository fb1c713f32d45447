/*
 * Serializes the list of soldier records currently being healed. The layout is a 16-bit count
 * followed by each entry's own encoding, written by GC2GS_SoldierInfo.PutUnzipBuf and read back
 * through GC2GS_SoldierInfo.ReadUnzipBuf. Buffer sizes are computed from the entry count alone.
 * makeFullPackage puts two zero command bytes ahead of the same body.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;


namespace GC2GS
{
    #region GC2GS_Hospital_Feature
    public class GC2GS_Hospital_Feature : _IALProtocolStructure
    {
        /// <summary>
        /// getCuringWoundedInfo returns this same list, so entries added through it, or through
        /// addCuringWoundedInfo, are serialized too.
        /// </summary>
        private List<GC2GS_SoldierInfo> curingWoundedInfo;		//治疗中伤兵信息
        
        /// <summary>
        /// 序列化类基础信息
        /// </summary>
        public GC2GS_Hospital_Feature()
        {
            curingWoundedInfo = new List<GC2GS_SoldierInfo>();
        }
        #region 命令码
        /// <summary>
        /// 获得主命令码
        /// </summary> 
        public byte getMainOrder()
        {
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
        /// 获取治疗中伤兵信息
        /// </summary>
        public List<GC2GS_SoldierInfo> getCuringWoundedInfo()
        {
		     return curingWoundedInfo; 
        }
        /// <summary>
        /// 添加治疗中伤兵信息
        /// </summary>
		public void addCuringWoundedInfo(GC2GS.GC2GS_SoldierInfo _curingWoundedInfo)
		{
		     curingWoundedInfo.Add(_curingWoundedInfo); 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            // There are no fixed-width fields, so the body is only the count prefix plus the
            // entries. For example, three entries give 0 + 2 + 3 * 8 = 26 bytes.
            int lenSum = 0;	//stream头
            lenSum += 2;		//治疗中伤兵信息vector前缀
            lenSum += curingWoundedInfo.Count * 8;	//治疗中伤兵信息
			
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            // Two more than GetBufSize for the command bytes; three entries give 2 + 2 + 24 = 28.
            int lenSum = 2;	//stream头
            lenSum += 2;		//治疗中伤兵信息vector前缀
            lenSum += curingWoundedInfo.Count * 8; //治疗中伤兵信息
			
            return lenSum;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           

            // A zero or negative count reads no entries. Entries read here are appended after
            // whatever the list already holds.
            short curingWoundedInfoCount = _buf.getShort();
            for (int i=0; i<curingWoundedInfoCount; i++)
            {
                // A new object per entry, so each list slot refers to its own record.
                GC2GS_SoldierInfo curingWoundedInfoVal = new GC2GS_SoldierInfo();
                curingWoundedInfoVal.ReadUnzipBuf(_buf);
                curingWoundedInfo.Add(curingWoundedInfoVal);
            }
			
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            // The count is written as a 16-bit value, so the list must hold at most 32767 entries
            // for ReadUnzipBuf to get the same count back.
            _buf.putShort((short)curingWoundedInfo.Count); 
            for (int i=0; i<curingWoundedInfo.Count; i++)
            {             
                curingWoundedInfo[i].PutUnzipBuf(_buf);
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
    #endregion //GC2GS_Hospital_Feature
}
