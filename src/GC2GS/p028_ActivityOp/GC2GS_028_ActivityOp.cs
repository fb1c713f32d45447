/*
 * Message classes for main order 28. Each class holds its fields, reports its body size, and
 * writes or reads that body through ALProtocolBuf in one fixed field order. makeFullPackage
 * allocates GetBufSize() + 2 bytes, puts the main and sub order bytes, then calls PutUnzipBuf.
 * makePackage writes the body alone. readPackage and ReadUnzipBuf read no order bytes, so they
 * take a body laid out the way PutUnzipBuf writes it. Lists go on the wire as a short count
 * followed by the elements, and the guild rank list leaves each element's bytes to that element's
 * own size, write and read methods.
 */
using System;

namespace GC2GS.p028_ActivityOp
{
	/// <summary>
	/// Reply for sub order 23. The body is the score (4 bytes), a short count, then 4 bytes for
	/// each int in feachStatus, read back in the same order.
	/// </summary>
	public class GC2GS_028_023_ActicityAltarScoreInfoRes : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //祭奠值
      private	int score;
      //3档物品领取标志
      private	System.Collections.Generic.List<int> feachStatus;
      //构造函数初始化
      public GC2GS_028_023_ActicityAltarScoreInfoRes()
      {
        score = 0;
        // Starts empty, so a new instance writes a count of zero. ReadUnzipBuf appends to this
        // list and does not clear it, so reading into a used instance keeps the older entries
        // ahead of the new ones.
        feachStatus = new System.Collections.Generic.List<int>();
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 28;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 23;
      }
      //祭奠值 属性获取
      public int getScore()
      {
          return this.score;
      }
      //祭奠值 属性设置
      public void setScore(int _score)
      {
          this.score = _score;
      }
      //3档物品领取标志 属性获取
      public System.Collections.Generic.List<int> getFeachStatus()
      {
          // Returns the list itself, not a copy. Entries added or removed through it change what
          // GetBufSize counts and what PutUnzipBuf writes.
          return this.feachStatus;
      }
      //3档物品领取标志 属性设置
      public void addFeachStatus(int _feachStatus)
      {
          this.feachStatus.Add(_feachStatus);
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            int bs = 4;
            // 2 bytes for the short count plus 4 per int. A score with three flags gives a body of
            // 4 + 2 + 3*4 = 18 bytes.
            bs += 2 + this.feachStatus.Count * 4;
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            int bs = 6;
            // Same sum plus the 2 order bytes, so three flags give 6 + 2 + 12 = 20.
            bs += 2 + this.feachStatus.Count * 4;
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读 祭奠值
          this.score = _buf.getInt();
          //读 3档物品领取标志 数组
          short feachStatusCount = _buf.getShort();
          //循环读取列表
          for (int l_feachStatusi = 0; l_feachStatusi < feachStatusCount; l_feachStatusi ++ )
          {
            //定义3档物品领取标志
            int l_feachStatus = 0;
                //读 3档物品领取标志
                l_feachStatus = _buf.getInt();
            //加入到列表中
            this.feachStatus.Add(l_feachStatus);
          }
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 祭奠值
          _buf.putInt(this.score);
          //写 3档物品领取标志 数组
          _buf.putShort((short)this.feachStatus.Count);
          //循环写入列表
          for (int l_feachStatusi = 0; l_feachStatusi < this.feachStatus.Count; l_feachStatusi ++ )
          {
            //定义3档物品领取标志
            int l_feachStatus = this.feachStatus[l_feachStatusi];
                //写 3档物品领取标志
                _buf.putInt(l_feachStatus);
          }
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // The 2 extra bytes hold the main and sub order written ahead of the body. The size
          // comes from the list as it is now, because PutUnzipBuf writes every entry it holds.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)28);
          //初始化子协议编号
          l_buf.put((byte)23);
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //生成用来发送到Gas的整体协议包
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
          // A null buffer writes nothing and returns. Otherwise the order bytes and body are
          // appended to _recBuf with no size check in this method, so the caller sizes it, for
          // example from GetFullPackBufSize.
          if(_recBuf == null)
          {
              return;
          }
          //初始化主协议编号
          _recBuf.put((byte)28);
          //初始化子协议编号
          _recBuf.put((byte)23);
          //写入包体
          this.PutUnzipBuf(_recBuf);
          return;
      }
      //生成用来发送到Gas的包体协议包
      public byte[] makePackage()
      {
          // Body only, with no order bytes. This is the layout readPackage expects.
          int bufSize = this.GetBufSize();
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //写入包体
          this.PutUnzipBuf(l_buf);
          return l_buf.getBuf();
      }
      //从_buf中读取整体协议
      public void readPackage(byte[] _buf)
      {
          // Wraps the array and reads fields from it at once, with no order bytes skipped. Given a
          // full package instead of a body, the bytes 28 and 23 would be taken as the start of the
          // score.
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
namespace GC2GS.p028_ActivityOp
{
	/// <summary>
	/// Request for sub order 24 carrying one int activityId. The body is exactly 4 bytes and the
	/// full package 6.
	/// </summary>
	public class GC2GS_028_024_ActicityGuildRank : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //活动编号
      private	int activityId;
      //构造函数初始化
      public GC2GS_028_024_ActicityGuildRank()
      {
        activityId = 0;
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 28;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 24;
      }
      //活动编号 属性获取
      public int getActivityId()
      {
          return this.activityId;
      }
      //活动编号 属性设置
      public void setActivityId(int _activityId)
      {
          this.activityId = _activityId;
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
          //读 活动编号
          this.activityId = _buf.getInt();
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 活动编号
          _buf.putInt(this.activityId);
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // 4 + 2 = 6 bytes: 28, 24, then the four id bytes.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)28);
          //初始化子协议编号
          l_buf.put((byte)24);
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
          _recBuf.put((byte)28);
          //初始化子协议编号
          _recBuf.put((byte)24);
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
namespace GC2GS.p028_ActivityOp
{
	/// <summary>
	/// Reply that uses the same order bytes 28 and 24 as the request. It holds an int rank followed
	/// by a list of GC2GS_GuildRankInfo, and each element's wire size comes from the element
	/// itself.
	/// </summary>
	public class GC2GS_028_024_ActicityGuildRankRes : 	ALBasicProtocolPack._IALProtocolStructure
  {
      //成员变量定义
      //我会的排行
      private	int onwerRank;
      //排行信息
      private	System.Collections.Generic.List<GC2GS_GuildRankInfo> recordList;
      //构造函数初始化
      public GC2GS_028_024_ActicityGuildRankRes()
      {
        onwerRank = 0;
        // List order is wire order. addRecordList appends as given, so duplicates are kept.
        recordList = new System.Collections.Generic.List<GC2GS_GuildRankInfo>();
      }
      //取得本协议的主编号
      public	byte getMainOrder(){
          return 28;
      }
      //取得本协议的子编号
      public byte getSubOrder(){
          return 24;
      }
      //我会的排行 属性获取
      public int getOnwerRank()
      {
          return this.onwerRank;
      }
      //我会的排行 属性设置
      public void setOnwerRank(int _onwerRank)
      {
          this.onwerRank = _onwerRank;
      }
      //排行信息 属性获取
      public System.Collections.Generic.List<GC2GS_GuildRankInfo> getRecordList()
      {
          return this.recordList;
      }
      //排行信息 属性设置
      public void addRecordList(GC2GS_GuildRankInfo _recordList)
      {
          this.recordList.Add(_recordList);
      }
      //返回本包变量内容<不含协议头>所占的字节数
      public int GetBufSize()
      {
            int bs = 4;
          //计算recordList的长度
          bs += 2;
          // The size varies with the elements. Each element reports its own byte count, so the
          // total is 4 + 2 + the sum of those, and an empty list gives 6.
          for(int l_recordListi = 0;l_recordListi < this.recordList.Count ; l_recordListi++){
            bs += this.recordList[l_recordListi].GetBufSize();
          }
          return bs;
      }
      //返回整个协议包内容所占的字节数<包含包头>
      public int GetFullPackBufSize()
      {
            int bs = 6;
          //计算recordList的长度
          bs += 2;
          // Repeats the same element sum starting from 6 instead of 4, so it stays exactly 2 above
          // GetBufSize. An empty list gives 8.
          for(int l_recordListi = 0;l_recordListi < this.recordList.Count ; l_recordListi++){
            bs += this.recordList[l_recordListi].GetBufSize();
          }
          return bs;
      }
      //从指定的_buf中读取本协议需要的变量
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //读 我会的排行
          this.onwerRank = _buf.getInt();
          //读 排行信息 数组
          short recordListCount = _buf.getShort();
          //循环读取列表
          for (int l_recordListi = 0; l_recordListi < recordListCount; l_recordListi ++ )
          {
            //定义排行信息
            GC2GS_GuildRankInfo l_recordList = new GC2GS_GuildRankInfo();
            // Each new element reads its own fields from the shared buffer and leaves it at the
            // next element. A count of zero or a negative short means the loop reads nothing.
            l_recordList.ReadUnzipBuf(_buf);
            //加入到列表中
            this.recordList.Add(l_recordList);
          }
      }
      //将本协议需要变量写入到_buf中
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
          //写 我会的排行
          _buf.putInt(this.onwerRank);
          //写 排行信息 数组
          _buf.putShort((short)this.recordList.Count);
          //循环写入列表
          for (int l_recordListi = 0; l_recordListi < this.recordList.Count; l_recordListi ++ )
          {
            //定义排行信息
            GC2GS_GuildRankInfo l_recordList = this.recordList[l_recordListi];
            // Elements are written in list order into the same buffer, which is the order
            // ReadUnzipBuf rebuilds them in. A null entry throws NullReferenceException here.
            l_recordList.PutUnzipBuf(_buf);
          }
      }
      //生成用来发送到Gas的整体协议包
      public byte[] makeFullPackage()
      {
          // The size is computed before writing from the elements' GetBufSize, so it has to agree
          // with what their PutUnzipBuf actually writes.
          int bufSize = this.GetBufSize() + 2;
          ALBasicProtocolPack.ALProtocolBuf l_buf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
          //初始化主协议编号
          l_buf.put((byte)28);
          //初始化子协议编号
          l_buf.put((byte)24);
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
          _recBuf.put((byte)28);
          //初始化子协议编号
          _recBuf.put((byte)24);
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
