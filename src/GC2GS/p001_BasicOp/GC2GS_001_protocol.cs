/*
 * Message classes for main order 1. Each holds plain fields and turns them into bytes and back
 * through ALProtocolBuf. Three methods in every class must stay in step: GetBufSize adds up each
 * field's byte width, PutUnzipBuf writes the fields in a fixed order, and ReadUnzipBuf reads them
 * back in that same order. makeFullPackage puts two bytes, the main order and then the sub order,
 * in front of the body, while makePackage and readPackage handle the body alone. A request and a
 * reply that share a sub order write the same two header bytes, so the header alone can't tell
 * which of the two a packet carries.
 */
using ALBasicProtocolPack;
				
namespace GC2GS.p001_BasicOp
{
	/// <summary>
	/// Holds one int error value. The body is always 4 bytes, so a full package is 6 bytes: 1, 4,
	/// then the int.
	/// </summary>
	public class GC2GS_001_004_ReturnOpNg: ALBasicProtocolPack._IALProtocolStructure
	{
		// 请求返回错误
		private int	ngValue;

		public GC2GS_001_004_ReturnOpNg()
		{
			ngValue = 0;
		}

		/// <summary>
		/// getMainOrder and getSubOrder return the same pair that both makeFullPackage overloads
		/// write as the first two bytes. If one side changes without the other, the header no
		/// longer matches what these methods report.
		/// </summary>
		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 4;
		}

		public int	getNgValue()
		{
			return ngValue;
		}
		public void setNgValue(int	_ngValue)
		{
			ngValue = _ngValue;
		}

		/// <summary>
		/// Must equal the bytes PutUnzipBuf writes: one int, so 4. makePackage allocates exactly
		/// this many bytes, with no spare room.
		/// </summary>
		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 4;	// getNgValue()
			return _retval_;
		}
		/// <summary>
		/// This is GetBufSize plus the two order bytes: 2 + 4 = 6, which is the length of the array
		/// makeFullPackage() builds.
		/// </summary>
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 4;	// getNgValue()
			return _retval_;
		}
		/// <summary>
		/// Reads from the buffer's current position and doesn't check for a header. The buffer must
		/// therefore already be past the two order bytes, or hold only the body.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			ngValue = _buf.getInt();
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(ngValue);	// getNgValue()
		}

		/// <summary>
		/// Allocates 2 + GetBufSize bytes, then writes main order 1, sub order 4 and the body, in
		/// that order. The size matches GetFullPackBufSize.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			// The main order byte goes first and the sub order second; a reader of the header
			// takes them in this order.
			_packet.put((byte)1);
			_packet.put((byte)4);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Appends the header and body to a caller's buffer at its current position. A null buffer
		/// is ignored without any error, and the caller must leave room for GetFullPackBufSize
		/// bytes.
		/// </summary>
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)4);
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Builds the body only, without the two order bytes, for callers that write or already
		/// hold the header themselves.
		/// </summary>
		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Wraps the array and reads from its start, so it expects makePackage output. Given
		/// makeFullPackage output, the two order bytes would become part of ngValue.
		/// </summary>
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		/// <summary>
		/// Reads from wherever the given buffer stands, so a caller that has already read the two
		/// order bytes can pass the same buffer on.
		/// </summary>
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// A request with no fields. Its body is empty, so a full package is just the two bytes 1 and
	/// 5.
	/// </summary>
	public class GC2GS_001_005_GetServerTime: ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_001_005_GetServerTime()
		{
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 5;
		}

		/// <summary>
		/// Zero, because there are no fields; makePackage then allocates a zero-length buffer.
		/// </summary>
		public int	GetBufSize()
		{
			int _retval_ = 0;
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			return _retval_;
		}
		/// <summary>
		/// Reads nothing, so the buffer position stays where it was after readPackage.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		/// <summary>
		/// Produces a two-byte array holding only the header.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)5);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)5);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Reads no bytes from the wrapped array, because ReadUnzipBuf is empty.
		/// </summary>
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Reply to the 1/5 request, using the same two order bytes. The body is eight ints and one
	/// long: 8 × 4 + 8 = 40 bytes, so a full package is 42 bytes.
	/// </summary>
	public class GC2GS_001_005_GetServerTimeRes: ALBasicProtocolPack._IALProtocolStructure
	{
		// 用int值表示： 年
		private int	year;
		// 用int值表示： 月
		private int	month;
		// 用int值表示： 日
		private int	day;
		// 用int值表示： 小时
		private int	hour;
		// 用int值表示： 分钟
		private int	minute;
		// 用int值表示： 秒
		private int	second;
		// 时区： 正负偏移量(单位小时)
		private int	timeZone;
		// 夏令时： 正负偏移量(单位小时)
		private int	dstOffset;
		// 时间戳 -- 时间(即常说的GMT)从1970.01.01（GMT） 00:00:00到现在所经过的毫秒数。
		private long	timestamp;

		public GC2GS_001_005_GetServerTimeRes()
		{
			year = 0;
			month = 0;
			day = 0;
			hour = 0;
			minute = 0;
			second = 0;
			timeZone = 0;
			dstOffset = 0;
			timestamp = 0L;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 5;
		}

		public int	getYear()
		{
			return year;
		}
		public void setYear(int	_year)
		{
			year = _year;
		}

		public int	getMonth()
		{
			return month;
		}
		public void setMonth(int	_month)
		{
			month = _month;
		}
		public int	getDay()
		{
			return day;
		}
		public void setDay(int	_day)
		{
			day = _day;
		}

		public int	getHour()
		{
			return hour;
		}
		public void setHour(int	_hour)
		{
			hour = _hour;
		}
		public int	getMinute()
		{
			return minute;
		}
		public void setMinute(int	_minute)
		{
			minute = _minute;
		}
		public int	getSecond()
		{
			return second;
		}
		public void setSecond(int	_second)
		{
			second = _second;
		}

		public int	getTimeZone()
		{
			return timeZone;
		}
		public void setTimeZone(int	_timeZone)
		{
			timeZone = _timeZone;
		}
		public int	getDstOffset()
		{
			return dstOffset;
		}
		public void setDstOffset(int	_dstOffset)
		{
			dstOffset = _dstOffset;
		}

		public long	getTimestamp()
		{
			return timestamp;
		}
		public void setTimestamp(long	_timestamp)
		{
			timestamp = _timestamp;
		}

		/// <summary>
		/// Body layout, traced through the additions: year at offset 0, month 4, day 8, hour 12,
		/// minute 16, second 20, timeZone 24, dstOffset 28, and the 8-byte timestamp at 32, ending
		/// at 40.
		/// </summary>
		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 4;	// getYear()
			_retval_ += 4;	// getMonth()
			_retval_ += 4;	// getDay()
			_retval_ += 4;	// getHour()
			_retval_ += 4;	// getMinute()
			_retval_ += 4;	// getSecond()
			_retval_ += 4;	// getTimeZone()
			_retval_ += 4;	// getDstOffset()
			_retval_ += 8;	// getTimestamp()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 4;	// getYear()
			_retval_ += 4;	// getMonth()
			_retval_ += 4;	// getDay()
			_retval_ += 4;	// getHour()
			_retval_ += 4;	// getMinute()
			_retval_ += 4;	// getSecond()
			_retval_ += 4;	// getTimeZone()
			_retval_ += 4;	// getDstOffset()
			_retval_ += 8;	// getTimestamp()
			return _retval_;
		}
		/// <summary>
		/// The field order here is the wire order. Moving or inserting a field needs the same
		/// change in PutUnzipBuf, GetBufSize and GetFullPackBufSize, or every later field shifts.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			year = _buf.getInt();
			month = _buf.getInt();
			day = _buf.getInt();
			hour = _buf.getInt();
			minute = _buf.getInt();
			second = _buf.getInt();
			timeZone = _buf.getInt();
			dstOffset = _buf.getInt();
			// Reads 8 bytes, matching the putLong in PutUnzipBuf and the 8 counted in both size
			// methods.
			timestamp = _buf.getLong();
		}
		/// <summary>
		/// The date fields and the timestamp are written exactly as set; nothing here checks that
		/// they describe the same moment.
		/// </summary>
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(year);	// getYear()
			_buf.putInt(month);	// getMonth()
			_buf.putInt(day);	// getDay()
			_buf.putInt(hour);	// getHour()
			_buf.putInt(minute);	// getMinute()
			_buf.putInt(second);	// getSecond()
			_buf.putInt(timeZone);	// getTimeZone()
			_buf.putInt(dstOffset);	// getDstOffset()
			_buf.putLong(timestamp);	// getTimestamp()
		}

		/// <summary>
		/// Allocates 42 bytes: the two order bytes plus the 40-byte body.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)5);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)5);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Expects the 40-byte body without the 1, 5 header. Otherwise every field is read 2 bytes
		/// off.
		/// </summary>
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// A request holding one long id. The body is 8 bytes, and a full package is 10 bytes with the
	/// header 1, 6.
	/// </summary>
	public class GC2GS_001_006_GetOtherBaseInfo: ALBasicProtocolPack._IALProtocolStructure
	{
		// 其他者ID
		private long	otherid;

		public GC2GS_001_006_GetOtherBaseInfo()
		{
			otherid = 0L;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 6;
		}

		public long	getOtherid()
		{
			return otherid;
		}
		public void setOtherid(long	_otherid)
		{
			otherid = _otherid;
		}

		/// <summary>
		/// 8 bytes for the single long, so the body size never varies.
		/// </summary>
		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 8;	// getOtherid()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 8;	// getOtherid()
			return _retval_;
		}
		/// <summary>
		/// Reads the 8 bytes written by putLong in PutUnzipBuf.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			otherid = _buf.getLong();
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(otherid);	// getOtherid()
		}

		/// <summary>
		/// Allocates 10 bytes: main order 1, sub order 6, then the long.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)6);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)6);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Reply to the 1/6 request. Its fixed-width and string fields are interleaved, so its size and
	/// the offsets of later fields vary with the string contents.
	/// </summary>
	public class GC2GS_001_006_GetOtherBaseInfoRes: ALBasicProtocolPack._IALProtocolStructure
	{
		// 结果 -1-异常 1-成功 2-服务器多次与Firebase通信失误 3-没有找到目标服务器
		private int	result;
		// 唯一ID
		private long	uid;
		// title1 - 名称（玩家或者监狱）
		private string	name;
		// title2 - 等级
		private int	level;
		// title3 - 会员等级
		private int	vipLevel;
		// 头像
		private int	icon;
		// 战斗力
		private int	power;
		// 联盟id
		private long	guildId;
		// 联盟简称
		private string	guildCode;
		// 联盟名字
		private string	guildName;
		// 兵种军衔 0-没有军衔
		private int	militaryRank;

		/// <summary>
		/// Strings start as string.Empty rather than null, so a reply built without calling the
		/// setters still has a value for each string field.
		/// </summary>
		public GC2GS_001_006_GetOtherBaseInfoRes()
		{
			result = 0;
			uid = 0L;
			name = string.Empty;
			level = 0;
			vipLevel = 0;
			icon = 0;
			power = 0;
			guildId = 0L;
			guildCode = string.Empty;
			guildName = string.Empty;
			militaryRank = 0;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 6;
		}

		public int	getResult()
		{
			return result;
		}
		public void setResult(int	_result)
		{
			result = _result;
		}

		public long	getUid()
		{
			return uid;
		}
		public void setUid(long	_uid)
		{
			uid = _uid;
		}

		public string	getName()
		{
			return name;
		}
		public void setName(string	_name)
		{
			name = _name;
		}

		public int	getLevel()
		{
			return level;
		}
		public void setLevel(int	_level)
		{
			level = _level;
		}
		public int	getVipLevel()
		{
			return vipLevel;
		}
		public void setVipLevel(int	_vipLevel)
		{
			vipLevel = _vipLevel;
		}

		public int	getIcon()
		{
			return icon;
		}
		public void setIcon(int	_icon)
		{
			icon = _icon;
		}
		public int	getPower()
		{
			return power;
		}
		public void setPower(int	_power)
		{
			power = _power;
		}

		public long	getGuildId()
		{
			return guildId;
		}
		public void setGuildId(long	_guildId)
		{
			guildId = _guildId;
		}
		public string	getGuildCode()
		{
			return guildCode;
		}
		public void setGuildCode(string	_guildCode)
		{
			guildCode = _guildCode;
		}
		public string	getGuildName()
		{
			return guildName;
		}
		public void setGuildName(string	_guildName)
		{
			guildName = _guildName;
		}

		public int	getMilitaryRank()
		{
			return militaryRank;
		}
		public void setMilitaryRank(int	_militaryRank)
		{
			militaryRank = _militaryRank;
		}

		/// <summary>
		/// The fixed part is 4 + 8 + 4 + 4 + 4 + 4 + 8 + 4 = 40 bytes, plus whatever
		/// GetStringBufSize reports for name, guildCode and guildName. GetFullPackBufSize adds 2
		/// more.
		/// </summary>
		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 4;	// getResult()
			_retval_ += 8;	// getUid()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);	// getName()
			_retval_ += 4;	// getLevel()
			_retval_ += 4;	// getVipLevel()
			_retval_ += 4;	// getIcon()
			_retval_ += 4;	// getPower()
			_retval_ += 8;	// getGuildId()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);	// getGuildCode()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);	// getGuildName()
			_retval_ += 4;	// getMilitaryRank()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 4;	// getResult()
			_retval_ += 8;	// getUid()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);	// getName()
			_retval_ += 4;	// getLevel()
			_retval_ += 4;	// getVipLevel()
			_retval_ += 4;	// getIcon()
			_retval_ += 4;	// getPower()
			_retval_ += 8;	// getGuildId()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);	// getGuildCode()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);	// getGuildName()
			_retval_ += 4;	// getMilitaryRank()
			return _retval_;
		}
		/// <summary>
		/// name follows result and uid at body offset 4 + 8 = 12. Every field after it sits at an
		/// offset that depends on the encoded length of name, so the fields can only be read in
		/// sequence.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			result = _buf.getInt();
			uid = _buf.getLong();
			name = _buf.getString();
			level = _buf.getInt();
			vipLevel = _buf.getInt();
			icon = _buf.getInt();
			power = _buf.getInt();
			guildId = _buf.getLong();
			guildCode = _buf.getString();
			guildName = _buf.getString();
			// militaryRank is the last field and the only one the 1/8 reply class lacks. For equal
			// strings, the two reply bodies therefore differ in length by 4 bytes.
			militaryRank = _buf.getInt();
		}
		/// <summary>
		/// Must write in the same order ReadUnzipBuf reads. Swapping level and vipLevel here, for
		/// example, would swap their values on the receiving side with no error, because both are
		/// ints.
		/// </summary>
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(result);	// getResult()
			_buf.putLong(uid);	// getUid()
			_buf.putString(name);	// getName()
			_buf.putInt(level);	// getLevel()
			_buf.putInt(vipLevel);	// getVipLevel()
			_buf.putInt(icon);	// getIcon()
			_buf.putInt(power);	// getPower()
			_buf.putLong(guildId);	// getGuildId()
			_buf.putString(guildCode);	// getGuildCode()
			_buf.putString(guildName);	// getGuildName()
			_buf.putInt(militaryRank);	// getMilitaryRank()
		}

		/// <summary>
		/// Computes the size from the current string values just before writing, so the allocation
		/// matches the bytes PutUnzipBuf produces.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)6);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)6);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Expects the body without the 1, 6 header; the first four bytes are read as result.
		/// </summary>
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// A request carrying only a name. Its body size is just GetStringBufSize(name), and a full
	/// package adds the 1, 8 header.
	/// </summary>
	public class GC2GS_001_008_GetOtherBaseByName: ALBasicProtocolPack._IALProtocolStructure
	{
		// 目标玩家名称
		private string	name;

		public GC2GS_001_008_GetOtherBaseByName()
		{
			name = string.Empty;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 8;
		}

		public string	getName()
		{
			return name;
		}
		public void setName(string	_name)
		{
			name = _name;
		}

		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);	// getName()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);	// getName()
			return _retval_;
		}
		/// <summary>
		/// Replaces name with the decoded string; any earlier value is discarded.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			name = _buf.getString();
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putString(name);	// getName()
		}

		/// <summary>
		/// The packet length follows the name's encoded size, so it differs from call to call.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)8);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)8);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Same first ten fields, in the same order, as the 1/6 reply, but without militaryRank.
	/// Decoding a 1/8 body with the 1/6 class would try to read 4 bytes past its end, and the
	/// reverse would leave 4 bytes unread.
	/// </summary>
	public class GC2GS_001_008_GetOtherBaseByNameRes: ALBasicProtocolPack._IALProtocolStructure
	{
		// 结果 -1-异常 1-成功 2-服务器多次与Firebase通信失误 3-没有找到目标服务器
		private int	result;
		// 唯一ID
		private long	uid;
		// title1 - 名称（玩家或者监狱）
		private string	name;
		// title2 - 等级
		private int	level;
		// title3 - 会员等级
		private int	vipLevel;
		// 头像
		private int	icon;
		// 战斗力
		private int	power;
		// 联盟id
		private long	guildId;
		// 联盟简称
		private string	guildCode;
		// 联盟名字
		private string	guildName;

		public GC2GS_001_008_GetOtherBaseByNameRes()
		{
			result = 0;
			uid = 0L;
			name = string.Empty;
			level = 0;
			vipLevel = 0;
			icon = 0;
			power = 0;
			guildId = 0L;
			guildCode = string.Empty;
			guildName = string.Empty;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 8;
		}

		public int	getResult()
		{
			return result;
		}
		public void setResult(int	_result)
		{
			result = _result;
		}

		public long	getUid()
		{
			return uid;
		}
		public void setUid(long	_uid)
		{
			uid = _uid;
		}

		public string	getName()
		{
			return name;
		}
		public void setName(string	_name)
		{
			name = _name;
		}

		public int	getLevel()
		{
			return level;
		}
		public void setLevel(int	_level)
		{
			level = _level;
		}
		public int	getVipLevel()
		{
			return vipLevel;
		}
		public void setVipLevel(int	_vipLevel)
		{
			vipLevel = _vipLevel;
		}

		public int	getIcon()
		{
			return icon;
		}
		public void setIcon(int	_icon)
		{
			icon = _icon;
		}
		public int	getPower()
		{
			return power;
		}
		public void setPower(int	_power)
		{
			power = _power;
		}

		public long	getGuildId()
		{
			return guildId;
		}
		public void setGuildId(long	_guildId)
		{
			guildId = _guildId;
		}
		public string	getGuildCode()
		{
			return guildCode;
		}
		public void setGuildCode(string	_guildCode)
		{
			guildCode = _guildCode;
		}
		public string	getGuildName()
		{
			return guildName;
		}
		public void setGuildName(string	_guildName)
		{
			guildName = _guildName;
		}

		/// <summary>
		/// The fixed part is 4 + 8 + 4 + 4 + 4 + 4 + 8 = 36 bytes, plus the three string sizes.
		/// GetFullPackBufSize adds the 2 header bytes on top.
		/// </summary>
		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 4;	// getResult()
			_retval_ += 8;	// getUid()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);	// getName()
			_retval_ += 4;	// getLevel()
			_retval_ += 4;	// getVipLevel()
			_retval_ += 4;	// getIcon()
			_retval_ += 4;	// getPower()
			_retval_ += 8;	// getGuildId()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);	// getGuildCode()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);	// getGuildName()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 4;	// getResult()
			_retval_ += 8;	// getUid()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);	// getName()
			_retval_ += 4;	// getLevel()
			_retval_ += 4;	// getVipLevel()
			_retval_ += 4;	// getIcon()
			_retval_ += 4;	// getPower()
			_retval_ += 8;	// getGuildId()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);	// getGuildCode()
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);	// getGuildName()
			return _retval_;
		}
		/// <summary>
		/// Reads in wire order: result, uid, name, the four ints, guildId, guildCode, guildName.
		/// The strings make the offsets of all later fields depend on earlier contents.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			result = _buf.getInt();
			uid = _buf.getLong();
			name = _buf.getString();
			level = _buf.getInt();
			vipLevel = _buf.getInt();
			icon = _buf.getInt();
			power = _buf.getInt();
			guildId = _buf.getLong();
			guildCode = _buf.getString();
			guildName = _buf.getString();
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(result);	// getResult()
			_buf.putLong(uid);	// getUid()
			_buf.putString(name);	// getName()
			_buf.putInt(level);	// getLevel()
			_buf.putInt(vipLevel);	// getVipLevel()
			_buf.putInt(icon);	// getIcon()
			_buf.putInt(power);	// getPower()
			_buf.putLong(guildId);	// getGuildId()
			_buf.putString(guildCode);	// getGuildCode()
			_buf.putString(guildName);	// getGuildName()
		}

		/// <summary>
		/// Writes header 1, 8, the same pair the request class uses.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)8);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)8);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Expects the body without the 1, 8 header; the first four bytes are read as result.
		/// </summary>
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// A request holding one string. The body size equals GetStringBufSize(info), and a full
	/// package starts with 1, 9.
	/// </summary>
	public class GC2GS_001_009_SetGuideInfo: ALBasicProtocolPack._IALProtocolStructure
	{
		// 引导
		private string	info;

		public GC2GS_001_009_SetGuideInfo()
		{
			info = string.Empty;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 9;
		}

		public string	getInfo()
		{
			return info;
		}
		public void setInfo(string	_info)
		{
			info = _info;
		}

		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(info);	// getInfo()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(info);	// getInfo()
			return _retval_;
		}
		/// <summary>
		/// Overwrites info with the next string in the buffer.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			info = _buf.getString();
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putString(info);	// getInfo()
		}

		/// <summary>
		/// The length is 2 plus the encoded size of info.
		/// </summary>
		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)9);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)9);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Expects body-only bytes as produced by makePackage.
		/// </summary>
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Reply with a single int result code: a 4-byte body and a 6-byte full package under header 1,
	/// 9, the same header as the request.
	/// </summary>
	public class GC2GS_001_009_SetGuideInfoRes: ALBasicProtocolPack._IALProtocolStructure
	{
		// 结果码 0-成功
		private int	resultCode;

		public GC2GS_001_009_SetGuideInfoRes()
		{
			resultCode = 0;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 9;
		}

		public int	getResultCode()
		{
			return resultCode;
		}
		public void setResultCode(int	_resultCode)
		{
			resultCode = _resultCode;
		}

		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 4;	// getResultCode()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 4;	// getResultCode()
			return _retval_;
		}
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);	// getResultCode()
		}

		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)9);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// A null buffer is silently skipped; otherwise 6 bytes are appended at its current
		/// position.
		/// </summary>
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)9);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// A request with one int. The body is 4 bytes, and a full package is 1, 10, then the int.
	/// </summary>
	public class GC2GS_001_010_SetLanguageType: ALBasicProtocolPack._IALProtocolStructure
	{
		// 最新语言类型
		private int	type;

		public GC2GS_001_010_SetLanguageType()
		{
			type = 0;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 10;
		}

		public int	getType()
		{
			return type;
		}
		public void setType(int	_type)
		{
			type = _type;
		}

		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 4;	// getType()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 4;	// getType()
			return _retval_;
		}
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			type = _buf.getInt();
		}
		/// <summary>
		/// Writes type exactly as set; no range check is done on it here.
		/// </summary>
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(type);	// getType()
		}

		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)10);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)10);
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Builds the 4-byte body alone, without the 1, 10 header.
		/// </summary>
		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// Same layout as SetGuideInfoRes, one int result code, but under sub order 10; only that
	/// header byte separates the two packets.
	/// </summary>
	public class GC2GS_001_010_SetLanguageTypeRes: ALBasicProtocolPack._IALProtocolStructure
	{
		// 结果码 0-成功
		private int	resultCode;

		public GC2GS_001_010_SetLanguageTypeRes()
		{
			resultCode = 0;
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 10;
		}

		public int	getResultCode()
		{
			return resultCode;
		}
		public void setResultCode(int	_resultCode)
		{
			resultCode = _resultCode;
		}

		public int	GetBufSize()
		{
			int _retval_ = 0;
			_retval_ += 4;	// getResultCode()
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			_retval_ += 4;	// getResultCode()
			return _retval_;
		}
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);	// getResultCode()
		}

		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)10);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)10);
			PutUnzipBuf(_recBuf);
		}

		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Expects the 4-byte body alone; the first four bytes are read as resultCode.
		/// </summary>
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
	/// <summary>
	/// A request with no fields. GetBufSize is 0, and a full package is the two bytes 1 and 11.
	/// </summary>
	public class GC2GS_001_011_GetGuideInfo: ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_001_011_GetGuideInfo()
		{
		}

		public byte	getMainOrder()
		{
			return 1;
		}
		public byte	getSubOrder()
		{
			return 11;
		}

		public int	GetBufSize()
		{
			int _retval_ = 0;
			return _retval_;
		}
		public int	GetFullPackBufSize()
		{
			int _retval_ = 0;
			_retval_ += 2;	// 头2字节存放协议标识
			return _retval_;
		}
		/// <summary>
		/// Nothing to read, so readPackage leaves the buffer position where it was.
		/// </summary>
		public void	ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}
		public void	PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		public byte[]	makeFullPackage()
		{
			int _bufsize = GetBufSize();
			int _packsize = 2 + _bufsize;
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_packsize);
			_packet.put((byte)1);
			_packet.put((byte)11);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		/// <summary>
		/// Appends only the two order bytes, because PutUnzipBuf writes nothing.
		/// </summary>
		public void	makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)1);
			_recBuf.put((byte)11);
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Allocates a zero-length buffer, since there is no body.
		/// </summary>
		public byte[]	makePackage()
		{
			int _bufsize = GetBufSize();
			ALProtocolBuf _packet = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(_packet);
			return _packet.getBuf();
		}
		public void	readPackage(byte[] _buf)
		{
			ALProtocolBuf _packet = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_packet);
		}
		public void	readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
