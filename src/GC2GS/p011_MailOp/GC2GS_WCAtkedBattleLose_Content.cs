using System;
using System.IO.Compression;

namespace GC2GS.p011_MailOp
{
//Auto Generated Code
//From . Data.GC2GS_WCAtkedBattleLose_Content
//Auto Generated Code
//From . Data.GC2GS_WCAtkedBattleLose_Content


		public class GC2GS_WCAtkedBattleLose_Content : ALBasicProtocolPack._IALProtocolStructure
		{
//auto gen for GC2GS_WCAtkedBattleLose_Content [vars]
			private int targetX;
			private int targetY;
			private int atkIcon;
			private string atkName;
			private int atkLvl;
			private int atkVipLvl;
			private string atkGuildCode;
			private string atkGuildName;
			private int defIcon;
			private string defName;
			private int defLvl;
			private int defVipLvl;
			private string defGuildCode;
			private string defGuildName;
			private int feats;
			private byte[] battleOutline;
			private long battleDetailsId;
//auto gen end


			//---------------------------------------
			// Contruct
			//---------------------------------------
			public GC2GS_WCAtkedBattleLose_Content()
			{
//auto gen for GC2GS_WCAtkedBattleLose_Content [var-init]
			targetX = 0;
			targetY = 0;
			atkIcon = 0;
			atkName = string.Empty;
			atkLvl = 0;
			atkVipLvl = 0;
			atkGuildCode = string.Empty;
			atkGuildName = string.Empty;
			defIcon = 0;
			defName = string.Empty;
			defLvl = 0;
			defVipLvl = 0;
			defGuildCode = string.Empty;
			defGuildName = string.Empty;
			feats = 0;
			// The outline starts null rather than empty; GetBufSize counts that as zero bytes of
			// payload.
			battleOutline = null;
			battleDetailsId = 0;
//auto gen end
			}
    // @packagename="vars". group of variables
    // @classname="GC2GS_WCAtkedBattleLose_Content"
    // @classcomment="城市战攻守双方信息-正文"
    // 'getter setter groups:
//auto gen for GC2GS_WCAtkedBattleLose_Content [F_SimOrderDef]
			public byte getMainOrder(){return 0;}
			public byte getSubOrder(){return 0;}
//auto gen for GC2GS_WCAtkedBattleLose_Content [GS_def_in_c#]
			//auto gen for getter/setter targetX(type=int)(desc=进攻的格子的X坐标)
			public int getTargetX(){return targetX;}
			public void setTargetX(int _targetX){targetX = _targetX;}
			//auto gen for getter/setter targetY(type=int)(desc=进攻的格子的Y坐标)
			public int getTargetY(){return targetY;}
			public void setTargetY(int _targetY){targetY = _targetY;}
			//auto gen for getter/setter atkIcon(type=int)(desc=进攻方头像ID)
			public int getAtkIcon(){return atkIcon;}
			public void setAtkIcon(int _atkIcon){atkIcon = _atkIcon;}
			//auto gen for getter/setter atkName(type=String)(desc=进攻方名字)
			public string getAtkName(){return atkName;}
			public void setAtkName(string _atkName){atkName = _atkName;}
			//auto gen for getter/setter atkLvl(type=int)(desc=进攻方等级)
			public int getAtkLvl(){return atkLvl;}
			public void setAtkLvl(int _atkLvl){atkLvl = _atkLvl;}
			//auto gen for getter/setter atkVipLvl(type=int)(desc=进攻方VIP等级)
			public int getAtkVipLvl(){return atkVipLvl;}
			public void setAtkVipLvl(int _atkVipLvl){atkVipLvl = _atkVipLvl;}
			//auto gen for getter/setter atkGuildCode(type=String)(desc=进攻方联盟简称)
			public string getAtkGuildCode(){return atkGuildCode;}
			public void setAtkGuildCode(string _atkGuildCode){atkGuildCode = _atkGuildCode;}
			//auto gen for getter/setter atkGuildName(type=String)(desc=进攻方联盟名称)
			public string getAtkGuildName(){return atkGuildName;}
			public void setAtkGuildName(string _atkGuildName){atkGuildName = _atkGuildName;}
			//auto gen for getter/setter defIcon(type=int)(desc=防御方头像)
			public int getDefIcon(){return defIcon;}
			public void setDefIcon(int _defIcon){defIcon = _defIcon;}
			//auto gen for getter/setter defName(type=String)(desc=防御方名字)
			public string getDefName(){return defName;}
			public void setDefName(string _defName){defName = _defName;}
			//auto gen for getter/setter defLvl(type=int)(desc=防御方等级)
			public int getDefLvl(){return defLvl;}
			public void setDefLvl(int _defLvl){defLvl = _defLvl;}
			//auto gen for getter/setter defVipLvl(type=int)(desc=防御方VIP等级)
			public int getDefVipLvl(){return defVipLvl;}
			public void setDefVipLvl(int _defVipLvl){defVipLvl = _defVipLvl;}
			//auto gen for getter/setter defGuildCode(type=String)(desc=防御方联盟简称)
			public string getDefGuildCode(){return defGuildCode;}
			public void setDefGuildCode(string _defGuildCode){defGuildCode = _defGuildCode;}
			//auto gen for getter/setter defGuildName(type=String)(desc=防御方联盟名称)
			public string getDefGuildName(){return defGuildName;}
			public void setDefGuildName(string _defGuildName){defGuildName = _defGuildName;}
			//auto gen for getter/setter feats(type=int)(desc=该次攻击积分)
			public int getFeats(){return feats;}
			public void setFeats(int _feats){feats = _feats;}
			//auto gen for getter/setter battleOutline(type=byte[])(desc=战报总览)
			public byte[] getBattleOutline(){return battleOutline;}
			/// <summary>
			/// The array is stored by reference, so later edits to the caller's array change what
			/// gets written.
			/// </summary>
			public void setBattleOutline(byte[] _battleOutline){battleOutline = _battleOutline;}
			//auto gen for getter/setter battleDetailsId(type=long)(desc=战报详情ID)
			public long getBattleDetailsId(){return battleDetailsId;}
			public void setBattleDetailsId(long _battleDetailsId){battleDetailsId = _battleDetailsId;}
//auto gen end


		
			public int GetBufSize()
			{
				// Nine 4-byte ints (targetX, targetY, atkIcon, atkLvl, atkVipLvl, defIcon, defLvl,
				// defVipLvl, feats) give 36, plus 8 for the long battleDetailsId, so 44 bytes
				// before strings and the outline.
				int _fullSize = 0;
//auto gen for GC2GS_WCAtkedBattleLose_Content [C#_GetBufSize]
				_fullSize += 4 * (9) + 8;
				_fullSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkName);
				_fullSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildCode);
				_fullSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(atkGuildName);
				_fullSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defName);
				_fullSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildCode);
				_fullSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(defGuildName);
				// The outline costs a 4-byte length prefix plus its bytes; a null outline counts
				// as 0 bytes, so an empty report still needs 4.
				_fullSize += 4 + (battleOutline==null?0:battleOutline.Length);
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
			/// Fields are read in the exact order PutUnzipBuf writes them, with no tags or lengths
			/// between fields, so both methods must change together or every later field is
			/// misread.
			/// </summary>
			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
//auto gen for GC2GS_WCAtkedBattleLose_Content [C#_readBuf]
				targetX = _buf.getInt();
				targetY = _buf.getInt();
				atkIcon = _buf.getInt();
				atkName = _buf.getString();
				atkLvl = _buf.getInt();
				atkVipLvl = _buf.getInt();
				atkGuildCode = _buf.getString();
				atkGuildName = _buf.getString();
				defIcon = _buf.getInt();
				defName = _buf.getString();
				defLvl = _buf.getInt();
				defVipLvl = _buf.getInt();
				defGuildCode = _buf.getString();
				defGuildName = _buf.getString();
				feats = _buf.getInt();
				battleOutline = _buf.getByteBuffer();
				battleDetailsId = _buf.getLong();
//auto gen end
			}

			/// <summary>
			/// Write order is the wire layout and must match ReadUnzipBuf field for field;
			/// GetBufSize must also cover every field added here.
			/// </summary>
			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
//auto gen for GC2GS_WCAtkedBattleLose_Content [C#_writeBuf]
				_buf.putInt(targetX);
				_buf.putInt(targetY);
				_buf.putInt(atkIcon);
				_buf.putString(atkName);
				_buf.putInt(atkLvl);
				_buf.putInt(atkVipLvl);
				_buf.putString(atkGuildCode);
				_buf.putString(atkGuildName);
				_buf.putInt(defIcon);
				_buf.putString(defName);
				_buf.putInt(defLvl);
				_buf.putInt(defVipLvl);
				_buf.putString(defGuildCode);
				_buf.putString(defGuildName);
				_buf.putInt(feats);
				_buf.putByteBuffer(battleOutline);
				_buf.putLong(battleDetailsId);
//auto gen end
			}

			

	
			public byte[] makeFullPackage()
			{
				// Two extra bytes for the main and sub order header, both 0 to match getMainOrder
				// and getSubOrder.
				int _bufLength = GetBufSize() + 2 * 1;
				ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( _bufLength);

				_buf.put( (byte)0 );	// 来自代码生成 MainTypeConvert
				_buf.put( (byte)0 );	// 来自代码生成 SubTypeConvert

				PutUnzipBuf(_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// A null buffer writes nothing and reports no error; the caller must have allocated
			/// room for GetFullPackBufSize bytes.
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
			/// Body only, without the two order bytes; a reader of this output must not skip a
			/// header.
			/// </summary>
			public byte[] makePackage()
			{
				int _bufLength = GetBufSize();
				ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate( _bufLength);
				PutUnzipBuf(_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// The bytes must start at the body, not at the order header written by
			/// makeFullPackage.
			/// </summary>
			public void readPackage(byte[] _buf)
			{
				ALBasicProtocolPack.ALProtocolBuf _alBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);

				ReadUnzipBuf( _alBuf);
			}

		
			/// <summary>
			/// Reads from the buffer's current position, so the caller must already be past any
			/// header.
			/// </summary>
			public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
			{
				ReadUnzipBuf( _buf);
			}

		}

}
