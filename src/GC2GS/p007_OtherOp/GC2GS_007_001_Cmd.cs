/*
 * Packs and unpacks a body made of one string, cmd, for the message with main order 7 and sub
 * order 1. Unlike the fixed-size messages, the size methods measure the current string each time
 * they are called, using ALProtocolCommon.GetStringBufSize. PutUnzipBuf and ReadUnzipBuf use
 * putString and getString. makeFullPackage adds the two order bytes in front, and makePackage and
 * readPackage handle the string alone.
 */
namespace GC2GS.p007_OtherOp
{
    using System.Runtime;
    using ALBasicProtocolPack;

        // (c->s)执行cmd命令
	    public class GC2GS_007_001_Cmd : _IALProtocolStructure
	    {
		    private string cmd;

		    // 类构造
		    public GC2GS_007_001_Cmd()
		    {
			    // Starts as string.Empty, so measuring and packing have a string to work with even
			    // if setCmd is never called.
			    cmd = string.Empty;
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

            public string getCmd() { return cmd; }
		    public void setCmd(string _cmd) { this.cmd = _cmd; }
		    //! 获取未压缩的打包结果的数据长，不包含竞技场专用包协议标记，如果存在的话
		    public int GetBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 0;
			    // The body has no fixed part; its whole size is what GetStringBufSize reports for
			    // cmd at the moment of the call.
			    nRet += ALProtocolCommon.GetStringBufSize(cmd);
			    return nRet;
		    }
		    //!获取未压缩全包时的数据长，包含了竞技场包标记
		    public int GetFullPackBufSize()
		    {
			    // 计算需要的缓存大小
			    int nRet = 2;
			    // The 2 order bytes plus the measured string.
			    nRet += ALProtocolCommon.GetStringBufSize(cmd);
			    return nRet;
		    }
		    //由缓冲区取数据
		    public void ReadUnzipBuf(ALProtocolBuf _buf)
		    {
                cmd = _buf.getString();
            }
        
		    //将数据放到缓冲区
		    public void PutUnzipBuf( ALProtocolBuf _buf)
		    {
                _buf.putString(cmd);
            }

            #endregion

            //全包打包
            public byte[] makeFullPackage()
		    {
			    // Measured when the package is built, so a cmd set just before still gets a buffer
			    // sized for its current value.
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
