/*
 * Carries one string, result, as the reply body for main order 7 and sub order 1, the same pair
 * used by the command request. The length is not fixed: both size methods measure result with
 * ALProtocolCommon.GetStringBufSize each time they are called. PutUnzipBuf writes the string with
 * putString, and ReadUnzipBuf replaces it with whatever getString returns. makeFullPackage adds
 * the two order bytes, while makePackage and readPackage handle the string alone.
 */
namespace GC2GS.p007_OtherOp
{
    using System.Runtime;
    using ALBasicProtocolPack;

        // (s->c)执行cmd命令返回
	    public class GC2GS_007_001_cmdRes : _IALProtocolStructure
	    {
		    private string result;

		    // 类构造
		    public GC2GS_007_001_cmdRes()
		    {
			    // Begins as string.Empty, so the size and pack methods have a value to measure and
			    // write before setResult is called.
			    result = string.Empty;
		    }
		
		    //获取协议大类
		    public byte getMainOrder()
		    {
			    return 7;
		    }
		
		    //获取小类
		    public byte getSubOrder()
		    {
			    return 1;
		    }

#region [协议数据定义]

            public string getResult() { return result; }
		    public void setResult(string _result) { this.result = _result; }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 0;
			    // The body is only the string, so its size is whatever GetStringBufSize reports
			    // for the current result.
			    nRet += ALProtocolCommon.GetStringBufSize(result);
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 2;
			    // The measured string plus 2 for the order bytes.
			    nRet += ALProtocolCommon.GetStringBufSize(result);
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                // Replaces the whole field with the string that was read; nothing is appended.
                result = _buf.getString();
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putString(result);
            }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // Sized from the current result at build time, plus the 2 order bytes written
			    // next.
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
