using System.IO.Compression;

namespace GC2GS.p011_MailOp
{
//Auto Generated Code
//From . Data.GC2GS_WCAtkFail_NoGuild_Content
//Auto Generated Code
//From . Data.GC2GS_WCAtkFail_NoGuild_Content


		public class GC2GS_WCAtkFail_NoGuild_Content : ALBasicProtocolPack._IALProtocolStructure
		{
//auto gen for GC2GS_WCAtkFail_NoGuild_Content [vars]
			private int targetX;
			private int targetY;
//auto gen end


			//---------------------------------------
			// Contruct
			//---------------------------------------
			public GC2GS_WCAtkFail_NoGuild_Content()
			{
//auto gen for GC2GS_WCAtkFail_NoGuild_Content [var-init]
			targetX = 0;
			targetY = 0;
//auto gen end
			}
    // @packagename="vars". group of variables
    // @classname="GC2GS_WCAtkFail_NoGuild_Content"
    // @classcomment="攻击城市失败-由于还没有加入联盟-正文"
    // 'getter setter groups:
//auto gen for GC2GS_WCAtkFail_NoGuild_Content [F_SimOrderDef]
			public byte getMainOrder(){return 0;}
			public byte getSubOrder(){return 0;}
//auto gen for GC2GS_WCAtkFail_NoGuild_Content [GS_def_in_c#]
			//auto gen for getter/setter targetX(type=int)(desc=攻击的格子的X坐标)
			public int getTargetX(){return targetX;}
			public void setTargetX(int _targetX){targetX = _targetX;}
			//auto gen for getter/setter targetY(type=int)(desc=攻击的格子的Y坐标)
			public int getTargetY(){return targetY;}
			public void setTargetY(int _targetY){targetY = _targetY;}
//auto gen end


		
			public int GetBufSize()
			{
				int _fullSize = 0;
//auto gen for GC2GS_WCAtkFail_NoGuild_Content [C#_GetBufSize]
				_fullSize += 4 * (2);
//auto gen end
				return _fullSize;
			}
	
			// get pack size, include mainOrder + subOrder
			public int GetFullPackBufSize()
			{
				// int val data = GetBufSize() + mainorder + suborder
				int _fullSize = GetBufSize() + 2 * 1;
				return _fullSize;
			}

	
			/// <summary>
			/// targetX is read before targetY, the same order PutUnzipBuf writes them.
			/// </summary>
			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
//auto gen for GC2GS_WCAtkFail_NoGuild_Content [C#_readBuf]
				targetX = _buf.getInt();
				targetY = _buf.getInt();
//auto gen end
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
//auto gen for GC2GS_WCAtkFail_NoGuild_Content [C#_writeBuf]
				_buf.putInt(targetX);
				_buf.putInt(targetY);
//auto gen end
			}

			

	
			public byte[] makeFullPackage()
			{
				// Two header bytes, both 0, come before the 8-byte body, so 10 bytes in all.
				int _bufLength = GetBufSize() + 2 * 1;
				ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( _bufLength);

				_buf.put( (byte)0 );	// 来自代码生成 MainTypeConvert
				_buf.put( (byte)0 );	// 来自代码生成 SubTypeConvert

				PutUnzipBuf(_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// A null buffer is ignored silently; otherwise the caller must have room for 10 bytes.
			/// </summary>
			public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
			{
				if ( _recBuf == null)
					return;

				_recBuf.put( (byte)0 );	// 来自代码生成 MainTypeConvert
				_recBuf.put( (byte)0 );	// 来自代码生成 SubTypeConvert

				PutUnzipBuf(_recBuf);
			}



			/// <summary>
			/// Body only, 8 bytes, without the order header.
			/// </summary>
			public byte[] makePackage()
			{
				int _bufLength = GetBufSize();
				ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( _bufLength);
				PutUnzipBuf(_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// The array must begin at targetX, not at the order header.
			/// </summary>
			public void readPackage(byte[] _buf)
			{
				ALBasicProtocolPack.ALProtocolBuf _alBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);

				ReadUnzipBuf( _alBuf);
			}

		
			public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
				ReadUnzipBuf( _buf);
			}

		}

}
