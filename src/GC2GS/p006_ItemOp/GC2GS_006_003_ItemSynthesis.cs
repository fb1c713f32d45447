/*
 * Packs and unpacks a body of two ints, an item id and a quanity, for the message with main order
 * 6 and sub order 3. PutUnzipBuf and ReadUnzipBuf both handle itemId first and quanity second, and
 * that shared order is what makes a packed body read back correctly. makeFullPackage adds the two
 * order bytes in front. makePackage writes only the body, and readPackage expects only the body.
 */
namespace GC2GS.p006_ItemOp
{
    using System.Runtime;
    using ALBasicProtocolPack;

        // (c->s)物品合成
	    public class GC2GS_006_003_ItemSynthesis : _IALProtocolStructure
	    {
		    /// <summary>
		    /// Stays 0 until set or read; it is the first int in the body.
		    /// </summary>
		    private int itemId;
		    /// <summary>
		    /// Spelled quanity, and the getter and setter use the same spelling.
		    /// </summary>
		    private int quanity;

		    // 类构造
		    public GC2GS_006_003_ItemSynthesis()
		    {
			    itemId = 0;
			    quanity = 0;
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

		    public int getItemId() { return itemId; }
		    public void setItemId(int _itemId) { this.itemId = _itemId; }
		    public int getQuanity() { return quanity; }
		    public void setQuanity(int _quanity) { this.quanity = _quanity; }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 8;
			    // Fixed at two 4-byte ints, itemId and quanity.
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 10;
			    // 8 body bytes plus the 2 order bytes gives 10.
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                // Must match the write order in PutUnzipBuf, or the id and the count are swapped.
                itemId = _buf.getInt();
                quanity = _buf.getInt();
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putInt(itemId);
                _buf.putInt(quanity);
            }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // 8 + 2 = 10 bytes: order bytes 6 and 3, then the two ints.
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
                // A null target is skipped silently.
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
