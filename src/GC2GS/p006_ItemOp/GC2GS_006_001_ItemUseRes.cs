/*
 * Holds a result code and a variable-length list of GC2GS_ItemInfo as the reply body for main
 * order 6, sub order 1, the same pair the item-use request uses. The body is a 4-byte result code,
 * then a 2-byte item count, then each item in list order. GetBufSize works out the length from the
 * current list, counting 8 bytes per item. ReadUnzipBuf reads the count and then that many items,
 * appending them to the list the object already holds.
 */
namespace GC2GS.p006_ItemOp
{
    using System;
    using System.Collections.Generic;
    using System.Runtime;
    using ALBasicProtocolPack;

        // (s->c)物品使用返回
	    public class GC2GS_006_001_ItemUseRes : _IALProtocolStructure
	    {
		    private int resultCode;
		    /// <summary>
		    /// Only grows: both addItems and ReadUnzipBuf append and nothing here clears it, so
		    /// reading into an instance that is already in use keeps its old entries ahead of the
		    /// new ones.
		    /// </summary>
		    private List<GC2GS_ItemInfo> items;

		    // 类构造
		    public GC2GS_006_001_ItemUseRes()
		    {
			    resultCode = 0;
			    items = new List<GC2GS_ItemInfo>();
		    }
		
		    //获取协议大类
		    public byte getMainOrder()
		    {
			    return 6;
		    }
		
		    //获取小类
		    public byte getSubOrder()
		    {
			    return 1;
		    }

#region [协议数据定义]

		    public int getResultCode() { return resultCode; }
		    public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }
		    public List<GC2GS_ItemInfo> getItems() { return items; }
		    public void addItems(GC2GS_ItemInfo _items) { items.Add(_items); }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 4;
                // 2 bytes for the count prefix plus 8 per item. For example, 3 items gives 4 + 2 +
                // 24 = 30 bytes, and an empty list gives 6.
                nRet += 2 + items.Count * (8);
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 6;
                // GetBufSize plus the two order bytes, so 3 items gives 32.
                nRet += 2 + items.Count * (8);
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                resultCode = _buf.getInt();
                // The count is read as a signed 16-bit value. A count of zero or less skips the
                // loop and leaves the list unchanged.
                short nItems_Count = _buf.getShort();
                for (int i = 0; i < nItems_Count; ++i)
                {
                    GC2GS_ItemInfo temp_var = new GC2GS_ItemInfo();
                    temp_var.ReadUnzipBuf(_buf);
                    items.Add(temp_var);
                }
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putInt(resultCode);
                // The count is written as a 16-bit cast of items.Count, which fills the 2 bytes
                // reserved in GetBufSize and is what getShort reads back.
                _buf.putShort((short)items.Count);
                for (int i = 0; i < items.Count; ++i)
                {
                    items[i].PutUnzipBuf(_buf);
                }
            }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // For example, 2 items: 4 + 2 + 16 = 22 body bytes, plus 2 for the order bytes,
			    // gives 24.
			    int nSize = GetBufSize() + 2;
			    ALProtocolBuf recBuf = ALProtocolBuf.allocate( nSize );
			    recBuf.put(getMainOrder());	
			    recBuf.put(getSubOrder());	
			    PutUnzipBuf( recBuf );
			    return recBuf.getBuf();
		    }
		    //全包打包到指定缓冲区
		    public void makeFullPackage( ALProtocolBuf _recBuf )
		    {
                if (_recBuf == null)
                {
				    return;
			    }
			
			    _recBuf.put(getMainOrder());	
			    _recBuf.put(getSubOrder());	
			    PutUnzipBuf( _recBuf );
			
			    return;	
		    }
		
		    //内容打包
		    public byte[] makePackage()
		    {
			    int nSize = GetBufSize();
			    ALProtocolBuf recBuf = ALProtocolBuf.allocate( nSize );
			    PutUnzipBuf( recBuf );
			    return recBuf.getBuf();
		    }
            //内容解包
            public void readPackage(byte[] _buf)
		    {
			    ALProtocolBuf buff = new ALProtocolBuf( _buf );
			    ReadUnzipBuf( buff );
		    }
            //内容解包
		    public void readPackage(ALProtocolBuf _buf)
		    {
			    ReadUnzipBuf( _buf );
		    }
    }
}
