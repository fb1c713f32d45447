/*
 * Holds a result code and a list of GC2GS_ItemInfo as the reply body for main order 6, sub order
 * 3. The body is a 4-byte result code, a 2-byte count and then each item in list order. The size
 * methods work out the length from the current list, counting 8 bytes per item. ReadUnzipBuf reads
 * the count and appends that many newly read items to the list the object already holds.
 */
namespace GC2GS.p006_ItemOp
{
    using System;
    using System.Collections.Generic;
    using System.Runtime;
    using ALBasicProtocolPack;

        // (s->c)物品合成返回
	    public class GC2GS_006_003_ItemSynthesisRes : _IALProtocolStructure
	    {
		    private int resultCode;
		    /// <summary>
		    /// A list despite its singular name. addItem and ReadUnzipBuf both append and nothing
		    /// here removes entries, so a second read into the same instance adds to the first.
		    /// </summary>
		    private List<GC2GS_ItemInfo> item;

		    // 类构造
		    public GC2GS_006_003_ItemSynthesisRes()
		    {
			    resultCode = 0;
			    item = new List<GC2GS_ItemInfo>();
		    }
		
		    //获取协议大类
		    public byte getMainOrder()
		    {
			    return 6;
		    }
		
		    //获取小类
		    public byte getSubOrder()
		    {
			    return 3;
		    }

#region [协议数据定义]

		    public int getResultCode() { return resultCode; }
		    public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }
		    public List<GC2GS_ItemInfo> getItem() { return item; }
		    public void addItem(GC2GS_ItemInfo _item) { item.Add(_item); }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 4;
                // 2 for the count plus 8 per item. For example, 2 items gives 4 + 2 + 16 = 22
                // bytes, and no items gives 6.
                nRet += 2 + item.Count * (8);
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 6;
                // GetBufSize plus the 2 order bytes, so 2 items gives 24.
                nRet += 2 + item.Count * (8);
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                resultCode = _buf.getInt();
                // The count is a signed 16-bit value. Zero or a negative count skips the loop and
                // leaves the list as it was.
                short nItem_Count = _buf.getShort();
                for (int i = 0; i < nItem_Count; ++i)
                {
                    GC2GS_ItemInfo temp_var = new GC2GS_ItemInfo();
                    temp_var.ReadUnzipBuf(_buf);
                    item.Add(temp_var);
                }
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putInt(resultCode);
                // The count is written as a 16-bit cast of item.Count, which fills the 2 bytes
                // GetBufSize reserves for it.
                _buf.putShort((short)item.Count);
                for (int i = 0; i < item.Count; ++i)
                {
                    item[i].PutUnzipBuf(_buf);
                }
            }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // For example, 1 item: 4 + 2 + 8 = 14 body bytes, plus the 2 order bytes, gives
			    // 16.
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
