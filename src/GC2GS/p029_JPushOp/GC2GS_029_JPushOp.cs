/*
 * Message classes for main order 29. Sub order 1 is an empty request and a reply holding a list of
 * single-byte switch values. Sub order 2 is a request with an int push type and a bool, and a
 * reply with an int result code. Request and reply classes write the same two order bytes. Every
 * class builds packets the same way: makeFullPackage puts 29 and the sub order ahead of
 * PutUnzipBuf's body, makePackage writes the body alone, and readPackage parses a body with no
 * order bytes. Bools go out as a single byte of 1 or 0.
 */
using System;

namespace GC2GS.p029_JPushOp
{
	/// <summary>
	/// Carries no fields. Its body is empty and a full package is just the two bytes 29 and 1.
	/// </summary>
	public class GC2GS_029_001_JPushSwitchLoad : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //构造函数初始化
      public GC2GS_029_001_JPushSwitchLoad()
      {
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 29;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 1;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            // No fields, so the count is zero and makePackage allocates a zero-size buffer.
            int bs = 0;
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            int bs = 2;
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 0 + 2: the buffer holds only the two order bytes, because PutUnzipBuf adds nothing
          // after them.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)29);
          //初始化子协议编号
          l_buf.put((byte)1);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          // A null buffer is ignored. Otherwise only 29 and 1 are appended.
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)29);
          //初始化子协议编号
          _recBuf.put((byte)1);
          //写入包体
          this.PutUnzipBuf(_recBuf);
          return;
      }
      //生成用来发送到Gas的包体协议包
      public byte[] makePackage()
      {
          int bufSize = this.GetBufSize();
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //从_buf中读取整体协议
      public void readPackage(byte[] _buf)
      {
          // ReadUnzipBuf reads nothing, so no bytes are taken from the wrapped array.
          ALBasicProtocolPack.ALProtocolBuf l_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
          //读取协议包体
          this.ReadUnzipBuf(l_buf);
      }
      //从_buf中读取整体协议
      public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读取协议包体
          this.ReadUnzipBuf(_buf);
      }
	}
}
namespace GC2GS.p029_JPushOp
{
	/// <summary>
	/// Reply listing switch bytes. The body is a short count followed by one byte per switch, in
	/// list order.
	/// </summary>
	public class GC2GS_029_001_JPushSwitchLoadRes : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //推送功能开关
      private	System.Collections.Generic.List<byte> switchOpen;
      //构造函数初始化
      public GC2GS_029_001_JPushSwitchLoadRes()
      {
        // Starts empty. ReadUnzipBuf appends and does not clear, so a reused instance keeps
        // earlier entries ahead of newly read ones.
        switchOpen = new System.Collections.Generic.List<byte>();
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 29;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 1;
      }
      //推送功能开关 属性获取
      public System.Collections.Generic.List<byte> getSwitchOpen()
      {
          // Returns the stored list itself, so a caller's edits change the next size count and
          // serialization.
          return this.switchOpen;
      }
      //推送功能开关 属性设置
      public void addSwitchOpen(byte _switchOpen)
      {
          this.switchOpen.Add(_switchOpen);
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            int bs = 0;
            // 2 count bytes plus 1 per switch. Five switches make 2 + 5 = 7 bytes, and an empty
            // list still takes 2 for the count.
            bs += 2 + this.switchOpen.Count;
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            int bs = 2;
            // Adds the 2 order bytes to the same sum, so five switches make 9.
            bs += 2 + this.switchOpen.Count;
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读 推送功能开关 数组
          short switchOpenCount = _buf.getShort();
          //循环读取列表
          for (int l_switchOpeni = 0; l_switchOpeni < switchOpenCount; l_switchOpeni ++ )
          {
            //定义推送功能开关
            byte l_switchOpen = 0;
                //读 推送功能开关
                l_switchOpen = _buf.get();
            //加入到列表中
            this.switchOpen.Add(l_switchOpen);
          }
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 推送功能开关 数组
          _buf.putShort((short)this.switchOpen.Count);
          //循环写入列表
          for (int l_switchOpeni = 0; l_switchOpeni < this.switchOpen.Count; l_switchOpeni ++ )
          {
            //定义推送功能开关
            byte l_switchOpen = this.switchOpen[l_switchOpeni];
                //写 推送功能开关
                _buf.put((byte)l_switchOpen);
          }
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // Sized from the current count. The (short) cast in PutUnzipBuf keeps only the low 16
          // bits, so a count above 32767 goes out negative, and a reader's loop on that count then
          // runs zero times.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)29);
          //初始化子协议编号
          l_buf.put((byte)1);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)29);
          //初始化子协议编号
          _recBuf.put((byte)1);
          //写入包体
          this.PutUnzipBuf(_recBuf);
          return;
      }
      //生成用来发送到Gas的包体协议包
      public byte[] makePackage()
      {
          int bufSize = this.GetBufSize();
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //从_buf中读取整体协议
      public void readPackage(byte[] _buf)
      {
          ALBasicProtocolPack.ALProtocolBuf l_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
          //读取协议包体
          this.ReadUnzipBuf(l_buf);
      }
      //从_buf中读取整体协议
      public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读取协议包体
          this.ReadUnzipBuf(_buf);
      }
	}
}
namespace GC2GS.p029_JPushOp
{
	/// <summary>
	/// Request for sub order 2: a 4-byte pushType, then one byte for the open flag. On reading, any
	/// nonzero byte becomes true, not only 1.
	/// </summary>
	public class GC2GS_029_002_JPushSwitchSetting : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //具体推送类型
      private	int pushType;
      //开启标志，true开启，false关闭
      private	bool open;
      //构造函数初始化
      public GC2GS_029_002_JPushSwitchSetting()
      {
        pushType = 0;
        // Defaults to closed, which PutUnzipBuf writes as 0.
        open = false;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 29;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 2;
      }
      //具体推送类型 属性获取
      public int getPushType()
      {
          return this.pushType;
      }
      //具体推送类型 属性设置
      public void setPushType(int _pushType)
      {
          this.pushType = _pushType;
      }
      //开启标志，true开启，false关闭 属性获取
      public bool getOpen()
      {
          return this.open;
      }
      //开启标志，true开启，false关闭 属性设置
      public void setOpen(bool _open)
      {
          this.open = _open;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            // 4 for pushType plus 1 for the flag byte. The int is written before the byte and read
            // back in the same order.
            int bs = 5;
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            // The 5-byte body plus the 2 order bytes.
            int bs = 7;
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读 具体推送类型
          this.pushType = _buf.getInt();
          //读 开启标志，true开启，false关闭
          this.open = (_buf.get()!=(byte)0);
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 具体推送类型
          _buf.putInt(this.pushType);
          //写 开启标志，true开启，false关闭
          _buf.put((byte)((this.open==true)?1:0));
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 7-byte package: 29, 2, four bytes of pushType, then 1 or 0.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)29);
          //初始化子协议编号
          l_buf.put((byte)2);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)29);
          //初始化子协议编号
          _recBuf.put((byte)2);
          //写入包体
          this.PutUnzipBuf(_recBuf);
          return;
      }
      //生成用来发送到Gas的包体协议包
      public byte[] makePackage()
      {
          int bufSize = this.GetBufSize();
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //从_buf中读取整体协议
      public void readPackage(byte[] _buf)
      {
          // Reads pushType from the first four bytes and the flag from the fifth. No order bytes
          // are expected in front of them.
          ALBasicProtocolPack.ALProtocolBuf l_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
          //读取协议包体
          this.ReadUnzipBuf(l_buf);
      }
      //从_buf中读取整体协议
      public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读取协议包体
          this.ReadUnzipBuf(_buf);
      }
	}
}
namespace GC2GS.p029_JPushOp
{
	/// <summary>
	/// Reply that uses the same order bytes 29 and 2 as the setting request, carrying one int
	/// result code.
	/// </summary>
	public class GC2GS_029_002_JPushSwitchSettingRes : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //返回码
      private	int resultCode;
      //构造函数初始化
      public GC2GS_029_002_JPushSwitchSettingRes()
      {
        resultCode = 0;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 29;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 2;
      }
      //返回码 属性获取
      public int getResultCode()
      {
          return this.resultCode;
      }
      //返回码 属性设置
      public void setResultCode(int _resultCode)
      {
          this.resultCode = _resultCode;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            // One int: a 4-byte body, or 6 bytes with the order bytes.
            int bs = 4;
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            int bs = 6;
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读 返回码
          this.resultCode = _buf.getInt();
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 返回码
          _buf.putInt(this.resultCode);
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 6-byte package: 29, 2, then the four bytes of resultCode.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)29);
          //初始化子协议编号
          l_buf.put((byte)2);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          // A null buffer writes nothing. A non-null buffer gets 29, 2 and the code appended.
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)29);
          //初始化子协议编号
          _recBuf.put((byte)2);
          //写入包体
          this.PutUnzipBuf(_recBuf);
          return;
      }
      //生成用来发送到Gas的包体协议包
      public byte[] makePackage()
      {
          int bufSize = this.GetBufSize();
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //从_buf中读取整体协议
      public void readPackage(byte[] _buf)
      {
          // Reads the 4-byte code from the start of the given bytes. Order bytes are not expected.
          ALBasicProtocolPack.ALProtocolBuf l_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
          //读取协议包体
          this.ReadUnzipBuf(l_buf);
      }
      //从_buf中读取整体协议
      public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读取协议包体
          this.ReadUnzipBuf(_buf);
      }
	}
}
