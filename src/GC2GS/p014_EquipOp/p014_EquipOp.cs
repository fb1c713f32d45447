/*
 * Defines a request and result message pair that share main order 14 and sub order 16, and each
 * carries one 32-bit int: a card id in the request and a result code in the reply. A setter fills
 * the field, PutUnzipBuf writes it into an ALProtocolBuf, and ReadUnzipBuf reads it back.
 * makeFullPackage puts the two order bytes before the payload, while makePackage and readPackage
 * handle the bare payload with no header. Both classes have the same byte layout and the same
 * order codes, so the bytes alone don't tell which one was sent.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
	// 【14-016】GC2GS_014_016_EquipOneKeyStrengthen
	public class GC2GS_014_016_EquipOneKeyStrengthen : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 14;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 16;}

		////////////////////////////////////////////////////////////
		//平台卡 ID
		private int refCardId;
		public GC2GS_014_016_EquipOneKeyStrengthen()
		{  
			refCardId = 0;
		}

		//平台卡 ID
		public int getRefCardId()
		{
			return refCardId;        
		}

		public void setRefCardId(int _refCardId)
		{
			refCardId = _refCardId;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// 4 bytes is the single int that PutUnzipBuf writes. This value must track every field
			// PutUnzipBuf writes, because makePackage and makeFullPackage allocate their buffers
			// from it.
			int size = 4;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 2 + 2;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			refCardId = _buf.getInt();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(refCardId);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// The extra 2 bytes hold the one-byte main order and sub order written before the
			// payload, so this returns 6 bytes: 14, 16, then the card id.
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
			// A null target buffer is skipped silently. Otherwise the caller's buffer must have
			// GetBufSize() + 2 bytes free at its current position, since nothing here grows it.
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			// Only the payload is written, with no order bytes, so the receiver has to know the
			// message type from elsewhere.
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			// The bytes must begin directly at the int, with any order bytes already removed,
			// because ReadUnzipBuf reads the id from the first position.
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【14-016】GC2GS_014_016_EquipOneKeyStrengthenRes
	public class GC2GS_014_016_EquipOneKeyStrengthenRes : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 14;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 16;}

		////////////////////////////////////////////////////////////
		//结果
		private int resultCode;
		public GC2GS_014_016_EquipOneKeyStrengthenRes()
		{  
			resultCode = 0;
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
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			int size = 4;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 2 + 2;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// This builds the same 6-byte layout as the request, with the result code in the card
			// id's place: 14, 16, then 4 bytes of result code.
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
