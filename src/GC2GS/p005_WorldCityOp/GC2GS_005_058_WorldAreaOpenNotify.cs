/*
 * Packs and unpacks a message whose body is two ints, an area id and a state, using main order 5
 * and sub order 58. PutUnzipBuf and ReadUnzipBuf write and read areaId and then state, and every
 * pack and unpack method goes through them. makeFullPackage puts the two order bytes before the
 * body. makePackage writes the body alone, and readPackage reads only a body, so the bytes given
 * to it must start at areaId and not at the order bytes.
 */
namespace GC2GS.p005_WorldCityOp
{
    using System.Runtime;
    using ALBasicProtocolPack;

        // (s->c) 大地图区域开启通知
	    public class GC2GS_005_058_WorldAreaOpenNotify : _IALProtocolStructure
	    {
		    /// <summary>
		    /// Stays 0 until setAreaId or a read sets it; it is the first int in the body.
		    /// </summary>
		    private int areaId;
		    private int state;

		    // 类构造
		    public GC2GS_005_058_WorldAreaOpenNotify()
		    {
			    areaId = 0;
			    state = 0;
		    }
		
		    //获取协议大类
		    public byte getMainOrder()
		    {
			    return 5;
		    }
		
		    //获取小类
		    public byte getSubOrder()
		    {
			    return 58;
		    }

#region [协议数据定义]

		    public int getAreaId() { return areaId; }
		    public void setAreaId(int _areaId) { this.areaId = _areaId; }
		    public int getState() { return state; }
		    public void setState(int _state) { this.state = _state; }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 8;
			    // Fixed size: two 4-byte ints (areaId and state), and no field varies in length.
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 10;
			    // GetBufSize plus 2 for the main and sub order bytes: 8 + 2 = 10, the same total
			    // makeFullPackage allocates.
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                // Must keep the order used by PutUnzipBuf, areaId before state, or the two values
                // swap.
                areaId = _buf.getInt();
                state = _buf.getInt();
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putInt(areaId);
                _buf.putInt(state);
		    }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // Body size plus the two order bytes written next: 8 + 2 = 10 bytes.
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
                // A null target is ignored and nothing is written, so the caller gets no error.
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
