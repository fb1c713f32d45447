/*
 * Carries a single int result code as the whole body of the reply with main order 6 and sub order
 * 2. PutUnzipBuf and ReadUnzipBuf write and read that one int, and every pack and unpack method
 * calls them. makeFullPackage puts the two order bytes before it, while makePackage and
 * readPackage handle only the 4-byte body.
 */
namespace GC2GS.p006_ItemOp
{
    using System.Runtime;
    using ALBasicProtocolPack;

        // (s->c)物品快捷购买并使用返回
	    public class GC2GS_006_002_ItemBuyToUseRes : _IALProtocolStructure
	    {
		    /// <summary>
		    /// Stays 0 until setResultCode or a read sets it.
		    /// </summary>
		    private int resultCode;

		    // 类构造
		    public GC2GS_006_002_ItemBuyToUseRes()
		    {
			    resultCode = 0;
		    }
		
		    //获取协议大类
		    public byte getMainOrder()
		    {
			    return 6;
		    }
		
		    //获取小类
		    public byte getSubOrder()
		    {
			    return 2;
		    }

#region [协议数据定义]

		    public int getResultCode() { return resultCode; }
		    public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 4;
			    // One 4-byte int and nothing else, so the size never changes.
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 6;
			    // 4 body bytes plus 2 order bytes, giving 6.
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                // Reads the first four bytes at the buffer's current position, so the buffer must
                // be positioned past any order bytes.
                resultCode = _buf.getInt();
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putInt(resultCode);
            }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // 4 + 2 = 6 bytes: order bytes 6 and 2, then the result code.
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
