/*
 * Uses one GC2GS_ItemInfo as the whole body of the message with main order 6 and sub order 1.
 * Reading and writing the body is passed on to the item's own ReadUnzipBuf and PutUnzipBuf. The
 * size methods count the item as a fixed 8 bytes, so they match the packed length only while
 * GC2GS_ItemInfo writes exactly that many. makeFullPackage adds the two order bytes in front,
 * while makePackage and readPackage deal with the body alone.
 */
namespace GC2GS.p006_ItemOp
{
    using System.Runtime;
    using ALBasicProtocolPack;

        // (c->s)物品使用
	    public class GC2GS_006_001_ItemUse : _IALProtocolStructure
	    {
		    /// <summary>
		    /// Created empty in the constructor; setItem keeps the caller's object itself, so
		    /// changes made to it later still show up in what is packed.
		    /// </summary>
		    private GC2GS_ItemInfo item;

		    // 类构造
		    public GC2GS_006_001_ItemUse()
		    {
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
			    return 1;
		    }

#region [协议数据定义]

        public GC2GS_ItemInfo getItem() { return item; }
		    public void setItem(GC2GS_ItemInfo _item) { this.item = _item; }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 8;
			    // The 8 bytes counted for the single item, which is the only field in the body.
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 10;
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                // Fills the item object already held rather than creating a new one, so any
                // reference returned earlier by getItem sees the values that were read.
                item.ReadUnzipBuf(_buf);
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                item.PutUnzipBuf(_buf);
		    }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // 8 + 2 = 10 bytes: order bytes 6 and 1, then the item.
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
                // A null target is skipped and nothing is written.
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
