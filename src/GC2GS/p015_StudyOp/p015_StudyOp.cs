/*
 * Defines four request and result message pairs under main order 15, sub orders 1 to 4, carrying
 * ids, a type flag, an item block, a remaining time and a nested feature structure. Each class
 * writes its fields in a fixed order in PutUnzipBuf and reads them back in the same order in
 * ReadUnzipBuf, so the two methods must change together. GetBufSize sizes the buffers that
 * makeFullPackage and makePackage allocate. Fixed sizes count 4 bytes per int and 8 per long,
 * while the nested GC2GS_ItemInfo and GC2GS_Institute_Feature objects write themselves through
 * their own ReadUnzipBuf and PutUnzipBuf. Only the full package carries the two order bytes.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p015_StudyOp
{
	// 【15-001】GC2GS_015_001_UpScience
	public class GC2GS_015_001_UpScience : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 1;}

		////////////////////////////////////////////////////////////
		//极客Id
		private int id;

		//1为极优院
		private int type;

		/// <summary>
		/// Both fields start at zero, so an unset request still writes 8 zero bytes of payload.
		/// </summary>
		public GC2GS_015_001_UpScience()
		{  
			id = 0;
			type = 0;
		}

		//极客Id
		public int getId()
		{
			return id;        
		}

		public void setId(int _id)
		{
			id = _id;
		}

		//1为极优院
		public int getType()
		{
			return type;        
		}

		public void setType(int _type)
		{
			type = _type;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// 8 bytes is id then type at 4 each. GetFullPackBufSize adds the 2 order bytes to give
			// 10.
			int size = 8;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 8;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// id is read before type, the same order PutUnzipBuf writes them. Changing the order
			// on only one side would swap the two values on the other end.
			id = _buf.getInt();
			type = _buf.getInt();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(id);
			_buf.putInt(type);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// Header plus payload gives 10 bytes, laid out as 15, 1, id, type.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target is ignored without error. Otherwise the caller's buffer needs 10 free
			// bytes from its current position, since this writes in place after whatever is
			// already there.
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			// Only the 8-byte payload is written, without order bytes, so the reader must already
			// know this is sub order 1.
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			// This expects the bare payload that makePackage builds. Bytes from makeFullPackage
			// would shift by two, so the order bytes 15 and 1 would end up inside id.
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【15-001】GC2GS_015_001_UpScienceRes
	public class GC2GS_015_001_UpScienceRes : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 1;}

		////////////////////////////////////////////////////////////
		//结果
		private int resultCode;

		//极客Id
		private int id;

		//1为极优院
		private int type;

		/// <summary>
		/// resultCode comes first on the wire, ahead of the echoed id and type.
		/// </summary>
		public GC2GS_015_001_UpScienceRes()
		{  
			resultCode = 0;
			id = 0;
			type = 0;
		}

		//结果
		public int getResultCode()
		{
			return resultCode;        
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		//极客Id
		public int getId()
		{
			return id;        
		}

		public void setId(int _id)
		{
			id = _id;
		}

		//1为极优院
		public int getType()
		{
			return type;        
		}

		public void setType(int _type)
		{
			type = _type;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// 12 bytes: resultCode, id and type at 4 each.
			int size = 12;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 12;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Fields are read in the same order PutUnzipBuf writes them: resultCode, id, type.
			resultCode = _buf.getInt();
			id = _buf.getInt();
			type = _buf.getInt();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(id);
			_buf.putInt(type);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// This gives 14 bytes: 15, 1, then the three ints.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【15-002】GC2GS_015_002_SpeedUpScience
	public class GC2GS_015_002_SpeedUpScience : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 2;}

		////////////////////////////////////////////////////////////
		//极客Id
		private int id;

		//1为极优院
		private int type;

		//道具
		private GC2GS_ItemInfo items;

		/// <summary>
		/// items is created here so ReadUnzipBuf can fill it in place. If setItems is passed null,
		/// the nested calls in ReadUnzipBuf and PutUnzipBuf would throw.
		/// </summary>
		public GC2GS_015_002_SpeedUpScience()
		{  
			id = 0;
			type = 0;
			items = new GC2GS_ItemInfo();
		}

		//极客Id
		public int getId()
		{
			return id;        
		}

		public void setId(int _id)
		{
			id = _id;
		}

		//1为极优院
		public int getType()
		{
			return type;        
		}

		public void setType(int _type)
		{
			type = _type;
		}

		//道具
		public GC2GS_ItemInfo getItems()
		{
			return items;        
		}

		/// <summary>
		/// This stores the reference itself, so later changes to the passed object show up when
		/// this message is packed.
		/// </summary>
		public void setItems(GC2GS_ItemInfo _items)
		{
			items = _items;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// The fixed 16 counts 8 bytes for id and type and leaves 8 for items. The allocated
			// size matches the bytes written only while GC2GS_ItemInfo writes exactly 8 bytes.
			int size = 16;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 16;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			id = _buf.getInt();
			type = _buf.getInt();
			// The item block follows the two ints and is read into the existing items object
			// through its own ReadUnzipBuf, not into a new instance.
			items.ReadUnzipBuf(_buf);
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(id);
			_buf.putInt(type);
			items.PutUnzipBuf(_buf);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// This gives 18 bytes: 15, 2, id, type, then the item block.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【15-002】GC2GS_015_002_SpeedUpScienceRes
	public class GC2GS_015_002_SpeedUpScienceRes : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 2;}

		////////////////////////////////////////////////////////////
		//结果
		private int resultCode;

		//极客Id
		private int id;

		//1为极优院
		private int type;

		//剩余时间
		private long remainTm;

		public GC2GS_015_002_SpeedUpScienceRes()
		{  
			resultCode = 0;
			id = 0;
			type = 0;
			remainTm = 0;
		}

		//结果
		public int getResultCode()
		{
			return resultCode;        
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		//极客Id
		public int getId()
		{
			return id;        
		}

		public void setId(int _id)
		{
			id = _id;
		}

		//1为极优院
		public int getType()
		{
			return type;        
		}

		public void setType(int _type)
		{
			type = _type;
		}

		//剩余时间
		public long getRemainTm()
		{
			return remainTm;        
		}

		public void setRemainTm(long _remainTm)
		{
			remainTm = _remainTm;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// 20 bytes is three 4-byte ints plus the 8-byte remainTm long.
			int size = 20;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 20;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			id = _buf.getInt();
			type = _buf.getInt();
			// remainTm is read last with getLong, as 8 bytes, to match putLong in PutUnzipBuf.
			// Reading it as an int would leave 4 bytes unread.
			remainTm = _buf.getLong();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(id);
			_buf.putInt(type);
			_buf.putLong(remainTm);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// This gives 22 bytes: 15, 2, resultCode, id, type, remainTm.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【15-003】GC2GS_015_003_CancelUpScience
	public class GC2GS_015_003_CancelUpScience : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 3;}

		////////////////////////////////////////////////////////////
		//极客Id
		private int id;

		public GC2GS_015_003_CancelUpScience()
		{  
			id = 0;
		}

		//极客Id
		public int getId()
		{
			return id;        
		}

		public void setId(int _id)
		{
			id = _id;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// 4 bytes: only the id is sent. Unlike the upgrade and speed-up requests, this one has
			// no type field.
			int size = 4;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 4;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			id = _buf.getInt();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(id);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// This gives 6 bytes: 15, 3, then the id.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【15-003】GC2GS_015_003_CancelUpScienceRes
	public class GC2GS_015_003_CancelUpScienceRes : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 3;}

		////////////////////////////////////////////////////////////
		//结果
		private int resultCode;

		//极客Id
		private int id;

		public GC2GS_015_003_CancelUpScienceRes()
		{  
			resultCode = 0;
			id = 0;
		}

		//结果
		public int getResultCode()
		{
			return resultCode;        
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		//极客Id
		public int getId()
		{
			return id;        
		}

		public void setId(int _id)
		{
			id = _id;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// 8 bytes: resultCode then id.
			int size = 8;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 8;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// resultCode is read before id, the same order PutUnzipBuf writes them.
			resultCode = _buf.getInt();
			id = _buf.getInt();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(id);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【15-004】GC2GS_015_004_ScienceInfos
	public class GC2GS_015_004_ScienceInfos : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 4;}

		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// There is no payload, so the request is identified by its order bytes alone.
			int size = 0;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 0;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// With an empty payload this yields just the 2 bytes 15, 4.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			// This asks for a zero-byte buffer, so the bare-payload form carries nothing and only
			// the full package identifies the request.
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			// ReadUnzipBuf reads nothing, so the bytes passed in are not consumed.
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【15-004】GC2GS_015_004_ScienceInfosRes
	public class GC2GS_015_004_ScienceInfosRes : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 15;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 4;}

		////////////////////////////////////////////////////////////
		//结果
		private int resultCode;

		//极优院
		private GC2GS.p003_BldgOp.Extra.GC2GS_Institute_Feature infos;

		/// <summary>
		/// infos is created here so ReadUnzipBuf can fill it in place. If setInfos is passed null,
		/// GetBufSize, ReadUnzipBuf and PutUnzipBuf would all throw on the nested call.
		/// </summary>
		public GC2GS_015_004_ScienceInfosRes()
		{  
			resultCode = 0;
			infos = new GC2GS.p003_BldgOp.Extra.GC2GS_Institute_Feature();
		}

		//结果
		public int getResultCode()
		{
			return resultCode;        
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		//极优院
		public GC2GS.p003_BldgOp.Extra.GC2GS_Institute_Feature getInfos()
		{
			return infos;        
		}

		public void setInfos(GC2GS.p003_BldgOp.Extra.GC2GS_Institute_Feature _infos)
		{
			infos = _infos;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// The size depends on the nested structure: 4 for resultCode plus whatever infos
			// reports, for example 4 + 20 = 24 if infos holds 20 bytes. It is recomputed on each
			// call, so it follows changes made to infos.
			int size = 4;
			size += infos.GetBufSize();
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			// This is the same sum as GetBufSize plus the 2 order bytes.
			int size = 2 + 4;
			size += infos.GetBufSize();
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			// infos follows resultCode directly with no length prefix, so the reader relies on
			// GC2GS_Institute_Feature reading exactly what it wrote.
			infos.ReadUnzipBuf(_buf);
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			infos.PutUnzipBuf(_buf);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// GetBufSize is called once before packing, so infos must not change between sizing
			// and writing.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
