/*
 * Carries a result code and one GC2GS_ItemInfo as the reply body for main order 6, sub order 5.
 * The result code is written first and then the item writes itself, and reading follows the same
 * order. The fixed sizes of 12 and 14 count the item as 8 bytes, so they hold only while
 * GC2GS_ItemInfo packs to that length.
 */
namespace GC2GS.p006_ItemOp
{
    using System.Runtime;
    using ALBasicProtocolPack;

        // (s->c)物品出售返回
	    public class GC2GS_006_005_ItemSellRes : _IALProtocolStructure
	    {
		    private int resultCode;
		    /// <summary>
		    /// Created empty by the constructor; setItem keeps the caller's object itself rather
		    /// than copying its values.
		    /// </summary>
		    private GC2GS_ItemInfo item;

		    // 类构造
		    public GC2GS_006_005_ItemSellRes()
		    {
			    resultCode = 0;
			    item = new GC2GS_ItemInfo();
		    }
		
		    //获取协议大类
		    public byte getMainOrder()
		    {
			    return 6;
		    }
		
		    //获取小类
		    public byte getSubOrder()
		    {
			    return 5;
		    }

#region [协议数据定义]

		    public int getResultCode() { return resultCode; }
		    public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }
            public GC2GS_ItemInfo getItem() { return item; }
		    public void setItem(GC2GS_ItemInfo _item) { this.item = _item; }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 12;
			    // 4 for the result code plus 8 for the item gives 12.
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 14;
			    // 12 body bytes plus 2 order bytes gives 14.
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                resultCode = _buf.getInt();
                // Reads into the item object already held, so references returned earlier by
                // getItem see the result of the read.
                item.ReadUnzipBuf(_buf);
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putInt(resultCode);
                // The item follows the result code directly, with no length or count before it.
                item.PutUnzipBuf(_buf);
		    }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // 12 + 2 = 14 bytes: order bytes 6 and 5, the result code, then the item.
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
                // A null target is ignored and nothing is written.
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
