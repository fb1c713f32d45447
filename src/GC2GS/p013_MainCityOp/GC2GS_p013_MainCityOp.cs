/*
 * Defines the wire messages that share main order 13, each implementing _IALProtocolStructure with
 * the same set of methods. PutUnzipBuf writes a class's fields in a fixed order, and ReadUnzipBuf
 * reads them back in that same order. GetBufSize gives the body length in bytes, counting 4 per
 * int or float, 8 per long and 2 per list count. makeFullPackage allocates that length plus 2,
 * writes the main and sub order bytes, then the body. makePackage writes the body alone. Classes
 * named with Res share their sub order with the request class of the same number, so the two-byte
 * header alone does not tell them apart.
 */
using System;


namespace GC2GS.p013_MainCityOp
{
	/// <summary>
	/// Body is a single int result code. A full package is 6 bytes: order bytes 13 and 6, then the
	/// 4-byte int.
	/// </summary>
	public class GC2GS_013_006_GarrisonWallRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_006_GarrisonWallRes()
		{
			// An object that is never set serializes a result code of 0.
			this.resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 6;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		/// <summary>
		/// The fixed 4 must match what PutUnzipBuf writes. If a field is added to one but not the
		/// other, makeFullPackage allocates a buffer of the wrong size.
		/// </summary>
		public int GetBufSize()
		{
			int num = 4;
			return num;
		}
		public int GetFullPackBufSize()
		{
			// The extra 2 covers the main and sub order bytes that makeFullPackage writes ahead of
			// the body.
			int num = 2 + this.GetBufSize();
			return num;
		}
		/// <summary>
		/// Reads from the buffer's current position and does not expect the two order bytes, so a
		/// caller decoding a full package must consume them first.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
		}
		/// <summary>
		/// Sizes the buffer to exactly header plus body, here 4 + 2 = 6, then writes 13, 6 and the
		/// result code in that order.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(6);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		/// <summary>
		/// Appends header and body to a buffer the caller already owns, so the caller must have
		/// left GetFullPackBufSize bytes free. A null buffer returns without writing anything and
		/// without signalling the caller.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(6);
			this.PutUnzipBuf(_recBuf);
		}
		/// <summary>
		/// Produces the body without the order bytes, sized by GetBufSize alone; it is the
		/// counterpart of readPackage.
		/// </summary>
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		/// <summary>
		/// Wraps the given bytes and decodes the result code from them, so the array should hold a
		/// body such as makePackage returns, not a package that starts with 13 and 6.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		/// <summary>
		/// Reads from the caller's buffer as it stands, leaving it advanced past the result code
		/// for any data that follows.
		/// </summary>
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		/// <summary>
		/// Set only by the constructor, setResultCode or ReadUnzipBuf.
		/// </summary>
		private int resultCode;
	}

	/// <summary>
	/// Carries no fields, so its body is empty and its full package is just the two bytes 13 and 7.
	/// </summary>
	public class GC2GS_013_007_WithdrawGarrisonWall : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_007_WithdrawGarrisonWall()
		{
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 7;
		}
		public int GetBufSize()
		{
			int num = 0;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		/// <summary>
		/// Nothing to read: the message consists of its header alone.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
		/// <summary>
		/// Writes nothing, so makeFullPackage emits only the order bytes.
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(7);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(7);
			this.PutUnzipBuf(_recBuf);
		}
		/// <summary>
		/// GetBufSize is 0 here, so this allocates a zero-length buffer and returns an empty body.
		/// </summary>
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}

	/// <summary>
	/// Uses the same 13 and 7 header as GC2GS_013_007_WithdrawGarrisonWall, so the receiver has to
	/// know the direction of the message to choose this class. Body is one 4-byte result code.
	/// </summary>
	public class GC2GS_013_007_WithdrawGarrisonWallRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_007_WithdrawGarrisonWallRes()
		{
			this.resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 7;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		/// <summary>
		/// One int, so 4; a full package is 6 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int num = 4;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(7);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(7);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private int resultCode;
	}

	/// <summary>
	/// Field-less message whose full package is the two bytes 13 and 8.
	/// </summary>
	public class GC2GS_013_008_StrengthScoreList : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_008_StrengthScoreList()
		{
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 8;
		}
		public int GetBufSize()
		{
			int num = 0;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(8);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(8);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}

	/// <summary>
	/// Body layout is an int result code, a short count followed by that many
	/// GC2GS_StrengthScoreInfo entries, then a long maxPower.
	/// </summary>
	public class GC2GS_013_008_StrengthScoreListRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_008_StrengthScoreListRes()
		{
			this.resultCode = 0;
			// The list is created up front so addStrengthScoreInfo and ReadUnzipBuf can append
			// without a null check. ReadUnzipBuf appends to whatever entries are already present
			// and does not clear them first.
			this.strengthScoreInfo = new System.Collections.Generic.List<GC2GS_StrengthScoreInfo>();
			this.maxPower = 0L;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 8;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		/// <summary>
		/// Returns the live list rather than a copy, so entries added or removed through it are
		/// included in the next serialization.
		/// </summary>
		public System.Collections.Generic.List<GC2GS_StrengthScoreInfo> getStrengthScoreInfo()
		{
			return this.strengthScoreInfo;
		}
		public void addStrengthScoreInfo(GC2GS_StrengthScoreInfo _strengthScoreInfo)
		{
			this.strengthScoreInfo.Add(_strengthScoreInfo);
		}
		public long getMaxPower()
		{
			return this.maxPower;
		}
		public void setMaxPower(long _maxPower)
		{
			this.maxPower = _maxPower;
		}
		/// <summary>
		/// 12 covers the 4-byte result code and the 8-byte maxPower. Each entry is counted as a
		/// fixed 12 bytes, which must equal what GC2GS_StrengthScoreInfo.PutUnzipBuf writes.
		/// Example: with 3 entries, 12 + 2 + 3*12 = 50 bytes of body and 52 for the full package.
		/// </summary>
		public int GetBufSize()
		{
			int num = 12;
			num += 2 + this.strengthScoreInfo.Count * 12;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// The count is a signed short. If it decodes as negative, the loop below runs zero
			// times and no entries are read.
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				GC2GS_StrengthScoreInfo gc2GS_StrengthScoreInfo = new GC2GS_StrengthScoreInfo();
				gc2GS_StrengthScoreInfo.ReadUnzipBuf(_buf);
				this.strengthScoreInfo.Add(gc2GS_StrengthScoreInfo);
			}
			// maxPower sits after the list on the wire, so it can only be read once every entry
			// has been consumed.
			this.maxPower = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			// The count is cast to short, so the list must stay at or below 32767 entries for
			// ReadUnzipBuf to read back the same number.
			_buf.putShort((short)this.strengthScoreInfo.Count);
			for (int i = 0; i < this.strengthScoreInfo.Count; i++)
			{
				this.strengthScoreInfo[i].PutUnzipBuf(_buf);
			}
			_buf.putLong(this.maxPower);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(8);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(8);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		/// <summary>
		/// Result code, list and maxPower are written in that order, and the reader relies on
		/// exactly that order.
		/// </summary>
		private int resultCode;
		private System.Collections.Generic.List<GC2GS_StrengthScoreInfo> strengthScoreInfo;
		private long maxPower;
	}

	/// <summary>
	/// Carries one long uid. The body is 8 bytes, and the full package is 10: 13, 9, then the uid.
	/// </summary>
	public class GC2GS_013_009_LookOverOtherCity : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_009_LookOverOtherCity()
		{
			this.uid = 0L;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 9;
		}
		public long getUid()
		{
			return this.uid;
		}
		public void setUid(long _uid)
		{
			this.uid = _uid;
		}
		/// <summary>
		/// One long, so 8 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int num = 8;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.uid = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putLong(this.uid);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(9);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(9);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private long uid;
	}

	/// <summary>
	/// Body layout: int result code, then three short-count-prefixed lists in this order: building
	/// entries, GC2GS_CityMapInfo entries and plain int ids.
	/// </summary>
	public class GC2GS_013_009_LookOverOtherCityRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_009_LookOverOtherCityRes()
		{
			this.resultCode = 0;
			// All three lists start empty and are appended to by the add methods and by
			// ReadUnzipBuf. A reused object keeps entries it already had when it decodes again.
			this.bldgList = new System.Collections.Generic.List<GC2GS_BldgInfo>();
			this.lockedAreanIds = new System.Collections.Generic.List<GC2GS_CityMapInfo>();
			this.actorIdList = new System.Collections.Generic.List<int>();
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 9;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public System.Collections.Generic.List<GC2GS_BldgInfo> getBldgList()
		{
			return this.bldgList;
		}
		public void addBldgList(GC2GS_BldgInfo _bldgList)
		{
			this.bldgList.Add(_bldgList);
		}
		public System.Collections.Generic.List<GC2GS_CityMapInfo> getLockedAreanIds()
		{
			return this.lockedAreanIds;
		}
		public void addLockedAreanIds(GC2GS_CityMapInfo _lockedAreanIds)
		{
			this.lockedAreanIds.Add(_lockedAreanIds);
		}
		public System.Collections.Generic.List<int> getActorIdList()
		{
			return this.actorIdList;
		}
		public void addActorIdList(int _actorIdList)
		{
			this.actorIdList.Add(_actorIdList);
		}
		/// <summary>
		/// Buildings are sized by asking each entry for its own GetBufSize, because their size is
		/// not fixed, while map entries count 8 bytes and ids 4. Example: 0 buildings, 2 map
		/// entries and 3 ids give 4 + 2 + 0 + 2 + 16 + 2 + 12 = 38 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int num = 4;
			num += 2;
			for (int i = 0; i < this.bldgList.Count; i++)
			{
				num += this.bldgList[i].GetBufSize();
			}
			// The 8 per entry must match what GC2GS_CityMapInfo.PutUnzipBuf writes, or the
			// allocated buffer will be the wrong size.
			num += 2 + this.lockedAreanIds.Count * 8;
			num += 2 + this.actorIdList.Count * 4;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// Each list's count is read immediately before its items, so the three lists must be
			// decoded in exactly this order.
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				GC2GS_BldgInfo gc2GS_BldgInfo = new GC2GS_BldgInfo();
				gc2GS_BldgInfo.ReadUnzipBuf(_buf);
				this.bldgList.Add(gc2GS_BldgInfo);
			}
			short num2 = _buf.getShort();
			for (int j = 0; j < (int)num2; j++)
			{
				GC2GS_CityMapInfo gc2GS_CityMapInfo = new GC2GS_CityMapInfo();
				gc2GS_CityMapInfo.ReadUnzipBuf(_buf);
				this.lockedAreanIds.Add(gc2GS_CityMapInfo);
			}
			// The ids are bare ints read inline, with no wrapper type around them.
			short num3 = _buf.getShort();
			for (int k = 0; k < (int)num3; k++)
			{
				int num4 = 0;
				num4 = _buf.getInt();
				this.actorIdList.Add(num4);
			}
		}
		/// <summary>
		/// Mirrors ReadUnzipBuf field for field. Each count is cast to short, so every list must
		/// stay at or below 32767 items to decode back the same length.
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			// The building entries write their own variable-length data, which is why GetBufSize
			// sums their sizes rather than multiplying.
			_buf.putShort((short)this.bldgList.Count);
			for (int i = 0; i < this.bldgList.Count; i++)
			{
				this.bldgList[i].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)this.lockedAreanIds.Count);
			for (int j = 0; j < this.lockedAreanIds.Count; j++)
			{
				this.lockedAreanIds[j].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)this.actorIdList.Count);
			for (int k = 0; k < this.actorIdList.Count; k++)
			{
				_buf.putInt(this.actorIdList[k]);
			}
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(9);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(9);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private int resultCode;
		private System.Collections.Generic.List<GC2GS_BldgInfo> bldgList;
		private System.Collections.Generic.List<GC2GS_CityMapInfo> lockedAreanIds;
		private System.Collections.Generic.List<int> actorIdList;
	}

	/// <summary>
	/// Same layout as GC2GS_013_009_LookOverOtherCity under sub order 10: a single 8-byte uid,
	/// making a 10-byte full package.
	/// </summary>
	public class GC2GS_013_010_UserProsperity : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_010_UserProsperity()
		{
			this.uid = 0L;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 10;
		}
		public long getUid()
		{
			return this.uid;
		}
		public void setUid(long _uid)
		{
			this.uid = _uid;
		}
		public int GetBufSize()
		{
			int num = 8;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.uid = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putLong(this.uid);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(10);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(10);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private long uid;
	}

	/// <summary>
	/// Body layout is int result code, float prosperity, float maxProsperity, then long fightPower.
	/// </summary>
	public class GC2GS_013_010_UserProsperityRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_010_UserProsperityRes()
		{
			this.resultCode = 0;
			this.prosperity = 0f;
			this.maxProsperity = 0f;
			this.fightPower = 0L;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 10;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public float getProsperity()
		{
			return this.prosperity;
		}
		public void setProsperity(float _prosperity)
		{
			this.prosperity = _prosperity;
		}
		public float getMaxProsperity()
		{
			return this.maxProsperity;
		}
		public void setMaxProsperity(float _maxProsperity)
		{
			this.maxProsperity = _maxProsperity;
		}
		public long getFightPower()
		{
			return this.fightPower;
		}
		public void setFightPower(long _fightPower)
		{
			this.fightPower = _fightPower;
		}
		/// <summary>
		/// 20 = 4 for the result code, 4 and 4 for the two floats, and 8 for the long. A full
		/// package is 22 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int num = 20;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		/// <summary>
		/// The two floats are read in the same order PutUnzipBuf writes them, prosperity first.
		/// Swapping either side would exchange the two values silently, because both are 4-byte
		/// floats.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			this.prosperity = _buf.getFloat();
			this.maxProsperity = _buf.getFloat();
			this.fightPower = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putFloat(this.prosperity);
			_buf.putFloat(this.maxProsperity);
			_buf.putLong(this.fightPower);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(10);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(10);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private int resultCode;
		private float prosperity;
		private float maxProsperity;
		private long fightPower;
	}

	/// <summary>
	/// Body is two ints, areaId followed by unlockStage, for 8 bytes and a 10-byte full package
	/// headed 13, 11.
	/// </summary>
	public class GC2GS_013_011_UpdateArea : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_011_UpdateArea()
		{
			this.areaId = 0;
			this.unlockStage = 0;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 11;
		}
		public int getAreaId()
		{
			return this.areaId;
		}
		public void setAreaId(int _areaId)
		{
			this.areaId = _areaId;
		}
		public int getUnlockStage()
		{
			return this.unlockStage;
		}
		public void setUnlockStage(int _unlockStage)
		{
			this.unlockStage = _unlockStage;
		}
		public int GetBufSize()
		{
			int num = 8;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		/// <summary>
		/// Both fields are 4-byte ints, so a reversed read order would still decode without error
		/// but would swap their values.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.areaId = _buf.getInt();
			this.unlockStage = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.areaId);
			_buf.putInt(this.unlockStage);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(11);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(11);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private int areaId;
		private int unlockStage;
	}

	/// <summary>
	/// Shares the 13, 11 header with GC2GS_013_011_UpdateArea. Its body is only a 4-byte result
	/// code, so the full package is 6 bytes.
	/// </summary>
	public class GC2GS_013_011_UpdateAreaRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_011_UpdateAreaRes()
		{
			this.resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 11;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public int GetBufSize()
		{
			int num = 4;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(11);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(11);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private int resultCode;
	}

	/// <summary>
	/// Field-less message whose full package is the two bytes 13 and 12.
	/// </summary>
	public class GC2GS_013_012_FinishCastleFire : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_012_FinishCastleFire()
		{
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 12;
		}
		public int GetBufSize()
		{
			int num = 0;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(12);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(12);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}

	/// <summary>
	/// Body is two ints, with type written before the result code, unlike the other classes here
	/// that begin with the result code. It is 8 bytes, with a 10-byte full package.
	/// </summary>
	public class GC2GS_013_012_FinishCastleFireRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_013_012_FinishCastleFireRes()
		{
			this.type = 0;
			this.resultCode = 0;
		}
		public byte getMainOrder()
		{
			return 13;
		}
		public byte getSubOrder()
		{
			return 12;
		}
		public int getType()
		{
			return this.type;
		}
		public void setType(int _type)
		{
			this.type = _type;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public int GetBufSize()
		{
			int num = 8;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 2 + this.GetBufSize();
			return num;
		}
		/// <summary>
		/// type comes first on the wire, so a reader that took the first int as the result code
		/// would get the type instead.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.type = _buf.getInt();
			this.resultCode = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.type);
			_buf.putInt(this.resultCode);
		}
		public byte[] makeFullPackage()
		{
			int num = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(num);
			alprotocolBuf.put(13);
			alprotocolBuf.put(12);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(13);
			_recBuf.put(12);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int bufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			this.PutUnzipBuf(alprotocolBuf);
			return alprotocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf alprotocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			this.ReadUnzipBuf(alprotocolBuf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
		private int type;
		private int resultCode;
	}
}
