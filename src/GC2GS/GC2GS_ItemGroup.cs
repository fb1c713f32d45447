/*
 * Encodes a group of items, each an item ID with a quantity, for ALProtocolBuf. GC2GS_ItemGroup
 * writes a 16-bit item count and then has each GC2GS_ItemInfo write its two Int32 fields. It reads
 * back the same way, building a new GC2GS_ItemInfo per entry. Both classes size their buffers from
 * fixed widths: 8 bytes per item, plus 2 for the group's count. makeFullPackage adds 2 more bytes
 * for the command header, and both command bytes are zero.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;


namespace GC2GS
{
    #region GC2GS_ItemGroup
    /// <summary>
    /// 物品组
    /// </summary>
    public class GC2GS_ItemGroup : _IALProtocolStructure
    {
        /// <summary>
        /// getItemList returns this same list, so anything added there or through addItemList is
        /// written by the next PutUnzipBuf.
        /// </summary>
        private List<GC2GS.GC2GS_ItemInfo> itemList;		//物品列表
        
        /// <summary>
        /// 序列化类基础信息
        /// </summary>
        public GC2GS_ItemGroup()
        {
            itemList = new List<GC2GS.GC2GS_ItemInfo>();
        }
        #region 命令码
        /// <summary>
        /// 获得主命令码
        /// </summary> 
        public byte getMainOrder()
        {
			// The header bytes written by makeFullPackage are both zero for the group as well as
			// for each item.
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
        /// 获取物品列表
        /// </summary>
        public List<GC2GS_ItemInfo> getItemList()
        {
		     return itemList; 
        }
        /// <summary>
        /// 添加物品列表
        /// </summary>
		public void addItemList(GC2GS.GC2GS_ItemInfo _itemList)
		{
		     itemList.Add(_itemList); 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            int lenSum = 0;	//stream头
            lenSum += 2;		//物品列表vector前缀
            // 8 bytes per entry matches GC2GS_ItemInfo.GetBufSize. For example, 3 items give 0 + 2
            // + 24 = 26 bytes.
            lenSum += itemList.Count * 8;	//物品列表
			
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            int lenSum = 2;	//stream头
            lenSum += 2;		//物品列表vector前缀
            // Two more than GetBufSize; 3 items give 2 + 2 + 24 = 28.
            lenSum += itemList.Count * 8; //物品列表
			
            return lenSum;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           

            // A zero or negative count reads no items. New items are appended after any already in
            // the list, so reading into a non-empty group keeps the old entries in front.
            short itemListCount = _buf.getShort();
            for (int i=0; i<itemListCount; i++)
            {
                // A fresh object per entry, so no two list slots share an item.
                GC2GS_ItemInfo itemListVal = new GC2GS_ItemInfo();
                itemListVal.ReadUnzipBuf(_buf);
                itemList.Add(itemListVal);
            }
			
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            // The count is written as 16 bits, so at most 32767 items can be written and read back
            // with the same count.
            _buf.putShort((short)itemList.Count); 
            for (int i=0; i<itemList.Count; i++)
            {             
                itemList[i].PutUnzipBuf(_buf);
            }
			
        }
        //-----------------按协议格式, 添加协议和存储协议----------------------// 
        public byte[] makeFullPackage()
        {
            // For an empty group this allocates 0 + 2 + 2 = 4 bytes: two command bytes and the
            // zero count.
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
            // Body only, starting with the item count, as readPackage expects.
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
    #endregion //GC2GS_ItemGroup

    #region GC2GS_ItemInfo
    /// <summary>
    /// One item entry with no variable-length fields, so its body encoding is a constant 8 bytes.
    /// </summary>
    public class GC2GS_ItemInfo : _IALProtocolStructure
    {
        private System.Int32 itemId;        //物品ID
        /// <summary>
        /// Signed Int32 written after itemId; no range check is made, so negative values are
        /// written and read back unchanged.
        /// </summary>
        private System.Int32 quanity;       //数量
        
        /// <summary>
        /// 序列化类基础信息
        /// </summary>
        public GC2GS_ItemInfo()
        {
            itemId = 0;
            quanity = 0;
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
        /// 获取物品ID
        /// </summary>
        public System.Int32 getItemId()
        {
		     return itemId; 
        }
        /// <summary>
        /// 设置物品ID
        /// </summary>        
		public void setItemId(System.Int32 _itemId)
		{
		     itemId = _itemId; 
		}
        /// <summary>
        /// 获取数量
        /// </summary>
        public System.Int32 getQuanity()
        {
		     return quanity; 
        }
        /// <summary>
        /// 设置数量
        /// </summary>        
		public void setQuanity(System.Int32 _quanity)
		{
		     quanity = _quanity; 
		}
        #endregion
        #region 全部属性读写
        /// <summary>
        /// 获得成员数据的字节长度
        /// </summary>
        public int GetBufSize()
        {
            // Two Int32 fields at 4 bytes each.
            int lenSum = 8;	//stream头
            return lenSum;
        }
        /// <summary>
        /// 获得包含协议头的字节长度
        /// </summary>
        public int GetFullPackBufSize()
        {
            // 8 + 2 command bytes.
            int lenSum = 10;	//stream头
            return lenSum;
        }

        /// <summary>
        /// itemId first, then the quantity, the order PutUnzipBuf uses.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {           
            itemId = _buf.getInt();            
            quanity = _buf.getInt();
        }

        /// <summary>
        /// 全部属性写入
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {            
            _buf.putInt(itemId);            
            _buf.putInt(quanity);
        }
        //-----------------按协议格式, 添加协议和存储协议----------------------// 
        public byte[] makeFullPackage()
        {
            // Allocates 8 + 2 = 10 bytes, the same figure GetFullPackBufSize returns.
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
    #endregion //GC2GS_ItemInfo
}
