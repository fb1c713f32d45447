/*
 * Message classes for main order 30, sub orders 1 to 4. They cover a gift list request and reply,
 * requests that each send one int gift or hero id, and replies carrying an int result code; the
 * sub order 3 reply also carries the hero id. Each class writes its fields in declaration order
 * through ALProtocolBuf. makeFullPackage sizes a buffer as GetBufSize() + 2, puts 30 and the sub
 * order, then calls PutUnzipBuf; makePackage writes the body alone; readPackage and ReadUnzipBuf
 * parse a body only. The gift list reply counts each GC2GS_GiftInfo as a fixed 8 bytes and leaves
 * the element bytes to that type's own PutUnzipBuf and ReadUnzipBuf.
 */
using System;

namespace GC2GS.p030_GiftOp
{
	/// <summary>
	/// Gift list request with no fields. Its full package is only the bytes 30 and 1.
	/// </summary>
	public class GC2GS_030_001_GiftInfoList : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //构造函数初始化
      public GC2GS_030_001_GiftInfoList()
      {
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 30;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 1;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            // Empty body of 0 bytes, so makePackage allocates a buffer with nothing to write.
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
          // A buffer of 2 bytes holds exactly the two order bytes, since PutUnzipBuf writes
          // nothing.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)30);
          //初始化子协议编号
          l_buf.put((byte)1);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          // A null buffer is ignored. Otherwise 30 and 1 are appended and nothing more.
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)30);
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
          // ReadUnzipBuf is empty, so no bytes are taken from the array.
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
namespace GC2GS.p030_GiftOp
{
	/// <summary>
	/// Gift list reply under the same order bytes 30 and 1 as the request. The body is the result
	/// code, a short count, then the gifts in list order.
	/// </summary>
	public class GC2GS_030_001_GiftInfoListRes : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //返回码
      private	int resultCode;
      //礼包列表
      private	System.Collections.Generic.List<GC2GS_GiftInfo> gifts;
      //构造函数初始化
      public GC2GS_030_001_GiftInfoListRes()
      {
        resultCode = 0;
        // Starts empty. ReadUnzipBuf appends and does not clear, so reading into a used instance
        // keeps the earlier gifts ahead of the new ones.
        gifts = new System.Collections.Generic.List<GC2GS_GiftInfo>();
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 30;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 1;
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
      //礼包列表 属性获取
      public System.Collections.Generic.List<GC2GS_GiftInfo> getGifts()
      {
          // Returns the stored list, not a copy. Changes made through it alter the next GetBufSize
          // and PutUnzipBuf.
          return this.gifts;
      }
      //礼包列表 属性设置
      public void addGifts(GC2GS_GiftInfo _gifts)
      {
          // Appends with no null or duplicate check. A null entry makes PutUnzipBuf throw
          // NullReferenceException when it calls that entry's method.
          this.gifts.Add(_gifts);
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            int bs = 4;
            // Counts 8 bytes per gift without asking the element for its size, so two gifts give 4
            // + 2 + 16 = 22. The buffer is allocated from this number, so the count holds only
            // while each GC2GS_GiftInfo writes exactly 8 bytes.
            bs += 2 + this.gifts.Count * 8;
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            int bs = 6;
            // The same sum starting from 6, so two gifts make 24.
            bs += 2 + this.gifts.Count * 8;
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读 返回码
          this.resultCode = _buf.getInt();
          //读 礼包列表 数组
          short giftsCount = _buf.getShort();
          //循环读取列表
          for (int l_giftsi = 0; l_giftsi < giftsCount; l_giftsi ++ )
          {
            //定义礼包列表
            GC2GS_GiftInfo l_gifts = new GC2GS_GiftInfo();
            // Each element reads its own fields from the shared buffer and leaves it at the next
            // gift. A zero or negative count reads none and leaves the list as it was.
            l_gifts.ReadUnzipBuf(_buf);
            //加入到列表中
            this.gifts.Add(l_gifts);
          }
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 返回码
          _buf.putInt(this.resultCode);
          //写 礼包列表 数组
          _buf.putShort((short)this.gifts.Count);
          //循环写入列表
          for (int l_giftsi = 0; l_giftsi < this.gifts.Count; l_giftsi ++ )
          {
            //定义礼包列表
            GC2GS_GiftInfo l_gifts = this.gifts[l_giftsi];
            // Each gift is written right after the count, in list order, which is the order
            // ReadUnzipBuf rebuilds them in.
            l_gifts.PutUnzipBuf(_buf);
          }
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // Allocated from the fixed 8-bytes-per-gift count, then filled with 30, 1, the result
          // code, the count and each gift's own bytes.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)30);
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
          _recBuf.put((byte)30);
          //初始化子协议编号
          _recBuf.put((byte)1);
          //写入包体
          this.PutUnzipBuf(_recBuf);
          return;
      }
      //生成用来发送到Gas的包体协议包
      public byte[] makePackage()
      {
          // Body only: the result code, count and gifts, with no order bytes. This is the layout
          // readPackage expects.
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
namespace GC2GS.p030_GiftOp
{
	/// <summary>
	/// Request for sub order 2 that sends one int giftId. The body is 4 bytes and the full package
	/// 6.
	/// </summary>
	public class GC2GS_030_002_GainFreeItems : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //礼包编号
      private	int giftId;
      //构造函数初始化
      public GC2GS_030_002_GainFreeItems()
      {
        giftId = 0;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 30;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 2;
      }
      //礼包编号 属性获取
      public int getGiftId()
      {
          return this.giftId;
      }
      //礼包编号 属性设置
      public void setGiftId(int _giftId)
      {
          this.giftId = _giftId;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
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
          //读 礼包编号
          this.giftId = _buf.getInt();
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 礼包编号
          _buf.putInt(this.giftId);
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 6-byte package: 30, 2, then the four bytes of giftId.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)30);
          //初始化子协议编号
          l_buf.put((byte)2);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          // A null buffer writes nothing. Otherwise 30, 2 and the id are appended, and the caller
          // is responsible for room for 6 bytes.
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)30);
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
          // Reads giftId from the first four bytes given. No order bytes are skipped, so a full
          // package here would read 30 and 2 as part of the id.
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
namespace GC2GS.p030_GiftOp
{
	/// <summary>
	/// Reply that uses the same order bytes 30 and 2 as the request, carrying one int result code.
	/// </summary>
	public class GC2GS_030_002_GainFreeItemsRes : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //返回码
      private	int resultCode;
      //构造函数初始化
      public GC2GS_030_002_GainFreeItemsRes()
      {
        resultCode = 0;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 30;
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
            // One int: 4 bytes, or 6 with the order bytes.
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
          // 6-byte package: 30, 2, then the code.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)30);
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
          _recBuf.put((byte)30);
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
          // Reads the result code from the first four bytes of a body-only array.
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
namespace GC2GS.p030_GiftOp
{
	/// <summary>
	/// Request for sub order 3 that sends one int heroId. The body is 4 bytes and the full package
	/// 6.
	/// </summary>
	public class GC2GS_030_003_SelectHeroCard : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //本弦宫{id}
      private	int heroId;
      //构造函数初始化
      public GC2GS_030_003_SelectHeroCard()
      {
        heroId = 0;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 30;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 3;
      }
      //本弦宫{id} 属性获取
      public int getHeroId()
      {
          return this.heroId;
      }
      //本弦宫{id} 属性设置
      public void setHeroId(int _heroId)
      {
          this.heroId = _heroId;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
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
          //读 本弦宫{id}
          this.heroId = _buf.getInt();
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 本弦宫{id}
          _buf.putInt(this.heroId);
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 6-byte package: 30, 3, then the four bytes of heroId.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)30);
          //初始化子协议编号
          l_buf.put((byte)3);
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
          _recBuf.put((byte)30);
          //初始化子协议编号
          _recBuf.put((byte)3);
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
          // Reads heroId from the first four bytes given. Order bytes are not expected.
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
namespace GC2GS.p030_GiftOp
{
	/// <summary>
	/// Reply for sub order 3. resultCode is written before heroId, and ReadUnzipBuf reads them back
	/// in that same order, so swapping either side shifts both values.
	/// </summary>
	public class GC2GS_030_003_SelectHeroCardRes : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //返回码
      private	int resultCode;
      //本弦宫{id}
      private	int heroId;
      //构造函数初始化
      public GC2GS_030_003_SelectHeroCardRes()
      {
        resultCode = 0;
        heroId = 0;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 30;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 3;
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
      //本弦宫{id} 属性获取
      public int getHeroId()
      {
          return this.heroId;
      }
      //本弦宫{id} 属性设置
      public void setHeroId(int _heroId)
      {
          this.heroId = _heroId;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            // Two ints: 4 + 4 = 8 bytes.
            int bs = 8;
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            // The 8-byte body plus 2 order bytes.
            int bs = 10;
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读 返回码
          this.resultCode = _buf.getInt();
          //读 本弦宫{id}
          this.heroId = _buf.getInt();
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 返回码
          _buf.putInt(this.resultCode);
          //写 本弦宫{id}
          _buf.putInt(this.heroId);
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 10-byte package: 30, 3, four bytes of resultCode, then four bytes of heroId.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)30);
          //初始化子协议编号
          l_buf.put((byte)3);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          // A null buffer writes nothing. Otherwise both order bytes and both ints are appended,
          // so the caller provides room for 10 bytes.
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)30);
          //初始化子协议编号
          _recBuf.put((byte)3);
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
          // Reads resultCode from the first four bytes and heroId from the next four.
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
namespace GC2GS.p030_GiftOp
{
	/// <summary>
	/// Request for sub order 4 that sends one int giftId. It has the same layout as the sub order 2
	/// request, and only the sub order byte differs.
	/// </summary>
	public class GC2GS_030_004_GainMonthGiftItems : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //礼包编号
      private	int giftId;
      //构造函数初始化
      public GC2GS_030_004_GainMonthGiftItems()
      {
        giftId = 0;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 30;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 4;
      }
      //礼包编号 属性获取
      public int getGiftId()
      {
          return this.giftId;
      }
      //礼包编号 属性设置
      public void setGiftId(int _giftId)
      {
          this.giftId = _giftId;
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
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
          //读 礼包编号
          this.giftId = _buf.getInt();
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 礼包编号
          _buf.putInt(this.giftId);
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 6-byte package: 30, 4, then the four bytes of giftId.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)30);
          //初始化子协议编号
          l_buf.put((byte)4);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          // A null buffer is ignored. Otherwise 30, 4 and the id are appended to whatever the
          // buffer already holds.
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)30);
          //初始化子协议编号
          _recBuf.put((byte)4);
          //写入包体
          this.PutUnzipBuf(_recBuf);
          return;
      }
      //生成用来发送到Gas的包体协议包
      public byte[] makePackage()
      {
          // Body only: the 4 id bytes, with no order bytes in front.
          int bufSize = this.GetBufSize();
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //从_buf中读取整体协议
      public void readPackage(byte[] _buf)
      {
          // Reads giftId from the first four bytes of a body-only array.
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
