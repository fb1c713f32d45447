using System.IO.Compression;

namespace GC2GS.p011_MailOp
{
//Auto Generated Code
//From . Data.GC2GS_WCAtkFail_Relationship_Title
//Auto Generated Code
//From . Data.GC2GS_WCAtkFail_Relationship_Title


		public class GC2GS_WCAtkFail_Relationship_Title : ALBasicProtocolPack._IALProtocolStructure
		{
//auto gen for GC2GS_WCAtkFail_Relationship_Title [vars]
			private int cityId;
			private int cityLvl;
			private int gridIdx;
//auto gen end


			//---------------------------------------
			// Contruct
			//---------------------------------------
			public GC2GS_WCAtkFail_Relationship_Title()
			{
//auto gen for GC2GS_WCAtkFail_Relationship_Title [var-init]
			cityId = 0;
			cityLvl = 0;
			gridIdx = 0;
//auto gen end
			}
    // @packagename="vars". group of variables
    // @classname="GC2GS_WCAtkFail_Relationship_Title"
    // @classcomment="攻击城市失败-与目标城市所有者有不可攻击关系-标题"
    // 'getter setter groups:
//auto gen for GC2GS_WCAtkFail_Relationship_Title [F_SimOrderDef]
			public byte getMainOrder(){return 0;}
			public byte getSubOrder(){return 0;}
//auto gen for GC2GS_WCAtkFail_Relationship_Title [GS_def_in_c#]
			//auto gen for getter/setter cityId(type=int)(desc=所处的战区)
			public int getCityId(){return cityId;}
			public void setCityId(int _cityId){cityId = _cityId;}
			//auto gen for getter/setter cityLvl(type=int)(desc=城市等级)
			public int getCityLvl(){return cityLvl;}
			public void setCityLvl(int _cityLvl){cityLvl = _cityLvl;}
			//auto gen for getter/setter gridIdx(type=int)(desc=格子Id)
			public int getGridIdx(){return gridIdx;}
			public void setGridIdx(int _gridIdx){gridIdx = _gridIdx;}
//auto gen end


		
			public int GetBufSize()
			{
				int _fullSize = 0;
//auto gen for GC2GS_WCAtkFail_Relationship_Title [C#_GetBufSize]
				_fullSize += 4 * (3);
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
			/// Fields are read in the same order PutUnzipBuf writes them; changing one without the
			/// other shifts every value.
			/// </summary>
			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
//auto gen for GC2GS_WCAtkFail_Relationship_Title [C#_readBuf]
				cityId = _buf.getInt();
				cityLvl = _buf.getInt();
				gridIdx = _buf.getInt();
//auto gen end
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
//auto gen for GC2GS_WCAtkFail_Relationship_Title [C#_writeBuf]
				_buf.putInt(cityId);
				_buf.putInt(cityLvl);
				_buf.putInt(gridIdx);
//auto gen end
			}

			

	
			public byte[] makeFullPackage()
			{
				// Two header bytes, both 0, come before the 12-byte body, so 14 bytes in all.
				int _bufLength = GetBufSize() + 2 * 1;
				ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( _bufLength);

				_buf.put( (byte)0 );	// 来自代码生成 MainTypeConvert
				_buf.put( (byte)0 );	// 来自代码生成 SubTypeConvert

				PutUnzipBuf(_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// A null buffer is ignored silently; otherwise the caller must have room for 14 bytes.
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
			/// Body only, 12 bytes, without the order header.
			/// </summary>
			public byte[] makePackage()
			{
				int _bufLength = GetBufSize();
				ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( _bufLength);
				PutUnzipBuf(_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// The array must begin at cityId, not at the order header.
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
