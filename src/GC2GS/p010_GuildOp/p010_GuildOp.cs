/*
 * Defines the messages of guild operation group 10: deleting an owned city, city level-up,
 * prosperity updates, city science bonuses, donations, and guild goals with their reward fetches.
 * Every class follows one pattern. It holds plain fields with getters and setters or list adders.
 * GetBufSize reports the payload length. PutUnzipBuf and ReadUnzipBuf write and read the fields in
 * one fixed order, and the package helpers put a main-order byte of 10 and a sub-order byte in
 * front of the payload. Requests and responses share sub-orders 49, 53, 54, 61 and 62, so the two
 * order bytes alone cannot tell a pair apart.
 */
using System;
using System.Collections.Generic;
using ALClient;

namespace GC2GS.p010_GuildOp {
/// <summary>
/// 删除在公会城市里
/// </summary>
public class GC2GS_010_048_GuildOwnCityDelRes: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// Sizes used by GetBufSize are resultCode 4 bytes, citySid 8 and cityId 4, which gives the
	/// fixed 16. The uids list adds a 2-byte count plus 8 bytes per entry.
	/// </summary>
	private int resultCode;
	private long citySid;
	private int cityId;
	/// <summary>
	/// Starts empty. ReadUnzipBuf appends to it without clearing, so reading twice into one
	/// instance keeps the entries from both reads.
	/// </summary>
	private List<long> uids;
	public GC2GS_010_048_GuildOwnCityDelRes()
		{
		resultCode=0;
		citySid=0;
		cityId=0;
		uids=new List<long>();
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 48;
		}
	public int getResultCode()
		{
		return resultCode;
		}
	public void setResultCode(int _resultCode)
		{
		resultCode=_resultCode;
		}
	public long getCitySid()
		{
		return citySid;
		}
	public void setCitySid(long _citySid)
		{
		citySid=_citySid;
		}
	public int getCityId()
		{
		return cityId;
		}
	public void setCityId(int _cityId)
		{
		cityId=_cityId;
		}
	/// <summary>
	/// Returns the live list, not a copy, so changes a caller makes go straight into the next
	/// serialization.
	/// </summary>
	public List<long> getUids()
		{
		return uids;
		}
	/// <summary>
	/// Appends one id. Duplicates are kept and written as many times as they were added.
	/// </summary>
	public void addUids(long _uids)
		{
		uids.Add(_uids);
		}
	/// <summary>
	/// Payload length without the two order bytes. Example: with three uids, 16 + 2 + 3*8 = 42, and
	/// GetFullPackBufSize then gives 44.
	/// </summary>
	public int GetBufSize()
		{
		int i=16;
		i+=2+uids.Count*8;
		return i;
		}
	/// <summary>
	/// Adds the main-order and sub-order bytes that makeFullPackage writes before the payload.
	/// </summary>
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	/// <summary>
	/// Reads the fields in the exact order PutUnzipBuf writes them. The buffer must already sit at
	/// the payload, past any order bytes, because nothing here skips them.
	/// </summary>
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 结果码
		resultCode=_buf.getInt();
		// 城市挂件Sid
		citySid=_buf.getLong();
		// 城市挂件id
		cityId=_buf.getInt();
		// uids
		short uidsSize=_buf.getShort();
		// A zero or negative count makes this loop read no entries and leaves the list as it was.
		for(int i=0; i<uidsSize; i++)
			{
			long lo=0;
			lo=_buf.getLong();
			uids.Add(lo);
			}
		}
	/// <summary>
	/// Writes the 4+8+4 fixed bytes, then the uid list as a 2-byte count followed by 8 bytes per
	/// id. The count is cast to short, so a list above 32767 entries writes a wrapped count while
	/// still writing every id.
	/// </summary>
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 结果码
		_buf.putInt(resultCode);
		// 城市挂件Sid
		_buf.putLong(citySid);
		// 城市挂件id
		_buf.putInt(cityId);
		// uids
		_buf.putShort((short)uids.Count);
		// Ids go out in list order, and the reader rebuilds them in that same order.
		for(int i=0; i<uids.Count; i++)
			{
			_buf.putLong(uids[i]);
			}
		}
	/// <summary>
	/// Allocates exactly GetBufSize()+2 and writes main order 10 and sub order 48 before the
	/// payload. GetBufSize must therefore match what PutUnzipBuf writes, or the buffer is the wrong
	/// size.
	/// </summary>
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	/// <summary>
	/// Writes the same header and payload into a buffer the caller owns, which needs enough room
	/// left. A null buffer is ignored silently and nothing is written.
	/// </summary>
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	/// <summary>
	/// Payload only, with no order bytes. This is the form readPackage(byte[]) expects.
	/// </summary>
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	/// <summary>
	/// Wraps the bytes and decodes from their start. Pass payload bytes, not the output of
	/// makeFullPackage, or the two order bytes would be read as the result code.
	/// </summary>
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	/// <summary>
	/// Decodes from the buffer's current position. A caller that has already read the two order
	/// bytes can continue on the same buffer.
	/// </summary>
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 城市升级请求
/// </summary>
public class GC2GS_010_049_GuildCityLevelUp: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// The only payload field. It takes 8 bytes, which is why GetBufSize returns the constant 8.
	/// </summary>
	private long citySId;
	public GC2GS_010_049_GuildCityLevelUp()
		{
		citySId=0L;
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 49;
		}
	public long getCitySId()
		{
		return citySId;
		}
	public void setCitySId(long _citySId)
		{
		citySId=_citySId;
		}
	public int GetBufSize()
		{
		int i=8;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 城市挂件Sid
		citySId=_buf.getLong();
		}
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 城市挂件Sid
		_buf.putLong(citySId);
		}
	/// <summary>
	/// The full package is 10 bytes: the two order bytes and the 8-byte sid.
	/// </summary>
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		// Allocates 8 bytes, so the result holds only the sid.
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 城市升级返回
/// </summary>
public class GC2GS_010_049_GuildCityLevelUpRes: ALBasicProtocolPack._IALProtocolStructure
	{
	private int resultCode;
	/// <summary>
	/// Created in the constructor so ReadUnzipBuf can decode into it directly. setCity replaces the
	/// instance, and later reads then fill the replacement.
	/// </summary>
	private GC2GS_GuildCityInfo city;
	public GC2GS_010_049_GuildCityLevelUpRes()
		{
		resultCode=0;
		city=new GC2GS_GuildCityInfo();
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 49;
		}
	public int getResultCode()
		{
		return resultCode;
		}
	public void setResultCode(int _resultCode)
		{
		resultCode=_resultCode;
		}
	public GC2GS_GuildCityInfo getCity()
		{
		return city;
		}
	public void setCity(GC2GS_GuildCityInfo _city)
		{
		city=_city;
		}
	/// <summary>
	/// Fixed at 40: the 4-byte result code plus the nested city block. The nested block's own size
	/// is not queried here, so this constant has to change together with the layout
	/// GC2GS_GuildCityInfo writes.
	/// </summary>
	public int GetBufSize()
		{
		int i=40;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	/// <summary>
	/// Decodes the nested city in place on the existing city object, straight after the result
	/// code, with no length prefix between them.
	/// </summary>
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 结果码
		resultCode=_buf.getInt();
		// 城市信息
		city.ReadUnzipBuf(_buf);
		}
	/// <summary>
	/// The city block follows the result code and is written by the nested type itself. Its byte
	/// count must fit the 36 bytes left in the fixed 40.
	/// </summary>
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 结果码
		_buf.putInt(resultCode);
		// 城市信息
		city.PutUnzipBuf(_buf);
		}
	public byte[] makeFullPackage()
		{
		// Allocates 42 bytes: the two order bytes plus the fixed 40.
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// Carries one 4-byte guild prosperity value under sub-order 51. Its payload is 4 bytes and its
/// full package is 6.
/// </summary>
public class GC2GS_010_051_GuildProsperityUpdateRes: ALBasicProtocolPack._IALProtocolStructure
	{
	private int guildProsperity;
	public GC2GS_010_051_GuildProsperityUpdateRes()
		{
		guildProsperity=0;
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 51;
		}
	public int getGuildProsperity()
		{
		return guildProsperity;
		}
	public void setGuildProsperity(int _guildProsperity)
		{
		guildProsperity=_guildProsperity;
		}
	public int GetBufSize()
		{
		int i=4;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	/// <summary>
	/// Reads only the 4-byte prosperity value, so the buffer advances by exactly 4.
	/// </summary>
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 公会繁荣度
		guildProsperity=_buf.getInt();
		}
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 公会繁荣度
		_buf.putInt(guildProsperity);
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 领取公会城市科技加成请求
/// </summary>
public class GC2GS_010_053_GuildCityScience: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// The whole payload is this 4-byte id, so the full package is 6 bytes.
	/// </summary>
	private int scienceId;
	public GC2GS_010_053_GuildCityScience()
		{
		scienceId=0;
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 53;
		}
	public int getScienceId()
		{
		return scienceId;
		}
	public void setScienceId(int _scienceId)
		{
		scienceId=_scienceId;
		}
	public int GetBufSize()
		{
		int i=4;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 科技Id
		scienceId=_buf.getInt();
		}
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 科技Id
		_buf.putInt(scienceId);
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 领取公会城市科技加成返回
/// </summary>
public class GC2GS_010_053_GuildCityScienceRes: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// Each entry serializes itself. This class adds only the 2-byte count and takes each entry's
	/// size from that entry's GetBufSize.
	/// </summary>
	private List<GC2GS_CityScience> cityList;
	public GC2GS_010_053_GuildCityScienceRes()
		{
		cityList=new List<GC2GS_CityScience>();
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 53;
		}
	public List<GC2GS_CityScience> getCityList()
		{
		return cityList;
		}
	public void addCityList(GC2GS_CityScience _cityList)
		{
		cityList.Add(_cityList);
		}
	/// <summary>
	/// Sums each entry's own size after the 2-byte count. Example: two entries that each report 12
	/// bytes give 2 + 24 = 26, and an empty list gives 2.
	/// </summary>
	public int GetBufSize()
		{
		int i=0;
		i+=2;
		for(int n=0; n<cityList.Count; n++)
			{
			i+=cityList[n].GetBufSize();
			}
		return i;
		}
	/// <summary>
	/// Recomputes the same sum instead of calling GetBufSize. The result equals 2 + GetBufSize(),
	/// so the two methods must change together.
	/// </summary>
	public int GetFullPackBufSize()
		{
		int i=2;
		i+=2;
		for(int n=0; n<cityList.Count; n++)
			{
			i+=cityList[n].GetBufSize();
			}
		return i;
		}
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 城市挂件列表
		short cityList_size=_buf.getShort();
		// Creates a fresh entry for each counted item and lets it read its own fields, appending
		// after any entries already present.
		for(int i=0; i<cityList_size; i++)
			{
			GC2GS_CityScience v=new GC2GS_CityScience();
			v.ReadUnzipBuf(_buf);
			cityList.Add(v);
			}
		}
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 城市挂件列表
		_buf.putShort((short)cityList.Count);
		// Entries are written in list order, right after the count, with no separators.
		for(int i=0; i<cityList.Count; i++)
			{
			cityList[i].PutUnzipBuf(_buf);
			}
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 捐献请求
/// </summary>
public class GC2GS_010_054_GuildDonate: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// The whole payload is this 4-byte id, so GetBufSize is 4 and the full package is 6.
	/// </summary>
	private int donateId;
	public GC2GS_010_054_GuildDonate()
		{
		donateId=0;
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 54;
		}
	public int getDonateId()
		{
		return donateId;
		}
	public void setDonateId(int _donateId)
		{
		donateId=_donateId;
		}
	public int GetBufSize()
		{
		int i=4;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 捐献Id
		donateId=_buf.getInt();
		}
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 捐献Id
		_buf.putInt(donateId);
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// Response to a donation under sub-order 54. It holds five 4-byte ints, so GetBufSize is 5*4 = 20
/// and the full package is 22.
/// </summary>
public class GC2GS_010_054_GuildDonateRes: ALBasicProtocolPack._IALProtocolStructure
	{
	private int resultCode;
	private int exp;
	private int prosperity;
	private int coin;
	private int contribution;
	public GC2GS_010_054_GuildDonateRes()
		{
		resultCode=0;
		exp=0;
		prosperity=0;
		coin=0;
		contribution=0;
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 54;
		}
	public int getResultCode()
		{
		return resultCode;
		}
	public void setResultCode(int _resultCode)
		{
		resultCode=_resultCode;
		}
	public int getExp()
		{
		return exp;
		}
	public void setExp(int _exp)
		{
		exp=_exp;
		}
	public int getProsperity()
		{
		return prosperity;
		}
	public void setProsperity(int _prosperity)
		{
		prosperity=_prosperity;
		}
	public int getCoin()
		{
		return coin;
		}
	public void setCoin(int _coin)
		{
		coin=_coin;
		}
	public int getContribution()
		{
		return contribution;
		}
	public void setContribution(int _contribution)
		{
		contribution=_contribution;
		}
	public int GetBufSize()
		{
		int i=20;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	/// <summary>
	/// The field order (result, exp, prosperity, coin, contribution) must match PutUnzipBuf
	/// exactly. All five are same-size ints, so a swapped pair keeps the length right and only
	/// misplaces the values.
	/// </summary>
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 结果码
		resultCode=_buf.getInt();
		// 经验
		exp=_buf.getInt();
		// 公会繁荣度
		prosperity=_buf.getInt();
		// 铜币
		coin=_buf.getInt();
		// 公会贡献
		contribution=_buf.getInt();
		}
	/// <summary>
	/// Writes the five ints back to back, which gives the 20 bytes GetBufSize promises.
	/// </summary>
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 结果码
		_buf.putInt(resultCode);
		// 经验
		_buf.putInt(exp);
		// 公会繁荣度
		_buf.putInt(prosperity);
		// 铜币
		_buf.putInt(coin);
		// 公会贡献
		_buf.putInt(contribution);
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 公会的目标列表请求
/// </summary>
public class GC2GS_010_061_GuildGoalInfo: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// No fields. The request consists only of its two order bytes.
	/// </summary>
	public GC2GS_010_061_GuildGoalInfo()
		{
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 61;
		}
	/// <summary>
	/// The payload is empty. makeFullPackage returns just the two order bytes, and makePackage
	/// allocates a zero-length buffer.
	/// </summary>
	public int GetBufSize()
		{
		int i=0;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	/// <summary>
	/// Nothing to read, so the buffer position stays where the caller left it.
	/// </summary>
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
	/// <summary>
	/// Nothing to write. Only the order bytes written by makeFullPackage reach the buffer.
	/// </summary>
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 公会的各个目标进度
/// </summary>
public class GC2GS_010_061_GuildGoalInfoRes: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// Each goal info serializes itself, and GetBufSize sums their individual sizes.
	/// </summary>
	private List<GC2GS_GuildGoalInfo> goalInfos;
	public GC2GS_010_061_GuildGoalInfoRes()
		{
		goalInfos=new List<GC2GS_GuildGoalInfo>();
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 61;
		}
	public List<GC2GS_GuildGoalInfo> getGoalInfos()
		{
		return goalInfos;
		}
	public void addGoalInfos(GC2GS_GuildGoalInfo _goalInfos)
		{
		goalInfos.Add(_goalInfos);
		}
	/// <summary>
	/// A 2-byte count plus each goal's own GetBufSize. An empty list gives 2.
	/// </summary>
	public int GetBufSize()
		{
		int i=0;
		i+=2;
		for(int n=0; n<goalInfos.Count; n++)
			{
			i+=goalInfos[n].GetBufSize();
			}
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2;
		i+=2;
		for(int n=0; n<goalInfos.Count; n++)
			{
			i+=goalInfos[n].GetBufSize();
			}
		return i;
		}
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 工会目标
		short goalInfos_size=_buf.getShort();
		// Builds a new goal info for each counted entry and appends it. Earlier contents of
		// goalInfos are not cleared.
		for(int i=0; i<goalInfos_size; i++)
			{
			GC2GS_GuildGoalInfo v=new GC2GS_GuildGoalInfo();
			v.ReadUnzipBuf(_buf);
			goalInfos.Add(v);
			}
		}
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 工会目标
		_buf.putShort((short)goalInfos.Count);
		// Writes the count first, then each goal in list order, so the reader rebuilds the same
		// order.
		for(int i=0; i<goalInfos.Count; i++)
			{
			goalInfos[i].PutUnzipBuf(_buf);
			}
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 公会领取目标奖励
/// </summary>
public class GC2GS_010_062_GuildGoalFetch: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// refId and index are separate lists, each written with its own 2-byte count. Nothing here
	/// keeps their lengths equal or pairs their elements.
	/// </summary>
	private List<int> refId;
	private List<int> index;
	public GC2GS_010_062_GuildGoalFetch()
		{
		refId=new List<int>();
		index=new List<int>();
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 62;
		}
	public List<int> getRefId()
		{
		return refId;
		}
	public void addRefId(int _refId)
		{
		refId.Add(_refId);
		}
	public List<int> getIndex()
		{
		return index;
		}
	public void addIndex(int _index)
		{
		index.Add(_index);
		}
	/// <summary>
	/// Example: two refIds and two indexes give (2 + 8) + (2 + 8) = 20 bytes, or 22 with the order
	/// bytes.
	/// </summary>
	public int GetBufSize()
		{
		int i=0;
		i+=2+refId.Count*4;
		i+=2+index.Count*4;
		return i;
		}
	public int GetFullPackBufSize()
		{
		int i=2+GetBufSize();
		return i;
		}
	/// <summary>
	/// Reads the whole refId block before the index block, matching PutUnzipBuf. Both blocks append
	/// to the existing lists.
	/// </summary>
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 目标Id
		short refIdSize=_buf.getShort();
		for(int i=0; i<refIdSize; i++)
			{
			int lo=0;
			lo=_buf.getInt();
			refId.Add(lo);
			}
		// 领取条目的Index
		short indexSize=_buf.getShort();
		// The second count is read only after every refId has been consumed, so a wrong first
		// count misaligns this block too.
		for(int i=0; i<indexSize; i++)
			{
			int lo=0;
			lo=_buf.getInt();
			index.Add(lo);
			}
		}
	/// <summary>
	/// Writes each list as a short count followed by 4 bytes per value, refId first and then index.
	/// </summary>
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 目标Id
		_buf.putShort((short)refId.Count);
		for(int i=0; i<refId.Count; i++)
			{
			_buf.putInt(refId[i]);
			}
		// 领取条目的Index
		_buf.putShort((short)index.Count);
		for(int i=0; i<index.Count; i++)
			{
			_buf.putInt(index[i]);
			}
		}
	public byte[] makeFullPackage()
		{
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
/// <summary>
/// 公会领取目标奖励的返回
/// </summary>
public class GC2GS_010_062_GuildGoalFetchRes: ALBasicProtocolPack._IALProtocolStructure
	{
	/// <summary>
	/// In GetBufSize, items are sized at a flat 8 bytes each, while goalInfos use each entry's own
	/// reported size.
	/// </summary>
	private List<GC2GS_ItemInfo> items;
	private List<GC2GS_GuildGoalInfo> goalInfos;
	public GC2GS_010_062_GuildGoalFetchRes()
		{
		items=new List<GC2GS_ItemInfo>();
		goalInfos=new List<GC2GS_GuildGoalInfo>();
		}
	public byte getMainOrder()
		{
		return 10;
		}
	public byte getSubOrder()
		{
		return 62;
		}
	public List<GC2GS_ItemInfo> getItems()
		{
		return items;
		}
	public void addItems(GC2GS_ItemInfo _items)
		{
		items.Add(_items);
		}
	public List<GC2GS_GuildGoalInfo> getGoalInfos()
		{
		return goalInfos;
		}
	public void addGoalInfos(GC2GS_GuildGoalInfo _goalInfos)
		{
		goalInfos.Add(_goalInfos);
		}
	/// <summary>
	/// Items count as 8 bytes each without asking the item for its size, so this must stay in step
	/// with what GC2GS_ItemInfo writes. Goal infos are summed individually. Example: 3 items and no
	/// goals give 2 + 24 + 2 = 28.
	/// </summary>
	public int GetBufSize()
		{
		int i=0;
		i+=2+items.Count*8;
		i+=2;
		for(int n=0; n<goalInfos.Count; n++)
			{
			i+=goalInfos[n].GetBufSize();
			}
		return i;
		}
	/// <summary>
	/// Repeats the GetBufSize sum with 2 more for the order bytes, so both must be edited together.
	/// </summary>
	public int GetFullPackBufSize()
		{
		int i=2;
		i+=2+items.Count*8;
		i+=2;
		for(int n=0; n<goalInfos.Count; n++)
			{
			i+=goalInfos[n].GetBufSize();
			}
		return i;
		}
	/// <summary>
	/// Reads the item block, then the goal block, mirroring PutUnzipBuf. Each element decodes
	/// itself from the shared buffer position.
	/// </summary>
	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 物品信息
		short itemsSize=_buf.getShort();
		for(int i=0; i<itemsSize; i++)
			{
			GC2GS_ItemInfo lo=new GC2GS_ItemInfo();
			lo.ReadUnzipBuf(_buf);
			items.Add(lo);
			}
		// 公会目标
		short goalInfos_size=_buf.getShort();
		for(int i=0; i<goalInfos_size; i++)
			{
			GC2GS_GuildGoalInfo v=new GC2GS_GuildGoalInfo();
			v.ReadUnzipBuf(_buf);
			goalInfos.Add(v);
			}
		}
	/// <summary>
	/// Writes each block as a 2-byte count followed by its elements in list order. The items always
	/// come before the goals.
	/// </summary>
	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		// 物品信息
		_buf.putShort((short)items.Count);
		for(int i=0; i<items.Count; i++)
			{
			items[i].PutUnzipBuf(_buf);
			}
		// 公会目标
		_buf.putShort((short)goalInfos.Count);
		for(int i=0; i<goalInfos.Count; i++)
			{
			goalInfos[i].PutUnzipBuf(_buf);
			}
		}
	public byte[] makeFullPackage()
		{
		// Allocation relies on the flat 8-byte item size. If items write more, the buffer is too
		// small for PutUnzipBuf.
		int bufSize=GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		protoBuf.put(getMainOrder());
		protoBuf.put(getSubOrder());
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
		if(_recBuf==null)
			{
			return;
			}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
		}
	public byte[] makePackage()
		{
		int bufSize=GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf protoBuf;
		protoBuf=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
		PutUnzipBuf(protoBuf);
		return protoBuf.getBuf();
		}
	public void readPackage(byte[] _buf)
		{
		// Decodes from the first byte, so the array must start at the item count, not at the order
		// bytes.
		ALBasicProtocolPack.ALProtocolBuf buf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
		}
	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		ReadUnzipBuf(_buf);
		}
	}
}
