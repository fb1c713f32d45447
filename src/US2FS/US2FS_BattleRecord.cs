/*
 * Assembles a whole battle record and serializes it as one ALProtocolBuf body: a head block, the
 * actors created at the start, a stream of record data entries, two player battle summaries,
 * per-actor final results and a city wall block. Each list is written as a 16-bit count followed
 * by its elements, and reading rebuilds the elements in that same sequence. GetBufSize mixes calls
 * to child GetBufSize methods with hard-coded per-element sizes, so it must follow layout changes
 * in the child types.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace US2FS
{
public class US2FS_BattleRecord : _IALProtocolStructure
{
	//记录头
	private US2FS_RecordHead Head;
	//初始化角色创建信息
	private List<US2FS_ActorCreateInfo> InitActors;
	//战斗记录流
	private List<US2FS_RecordData> Data;
	//我的战况数据
	private US2FS_PlayrerBattleInfo MyBattleInfo;
	//敌人战况数据
	private US2FS_PlayrerBattleInfo EnemyBattleInfo;
	//角色结算信息
	private List<US2FS_ActorFinalInfo> FinalActors;
	//城墙数据
	private US2FS_CityWallInfo CityWall;


	public void setHead(US2FS_RecordHead _Head)
	{
		Head = _Head;
	}

	public US2FS_RecordHead getHead()
	{
		return Head;
	}

	/// <summary>
	/// The add methods append to the lists created by the constructor; the get methods return those
	/// same lists, so changes a caller makes through them are serialized too.
	/// </summary>
	public void addInitActors(US2FS_ActorCreateInfo _InitActors)
	{
		InitActors.Add(_InitActors);
	}

	public List<US2FS_ActorCreateInfo> getInitActors()
	{
		return InitActors;
	}

	public void addData(US2FS_RecordData _Data)
	{
		Data.Add(_Data);
	}

	public List<US2FS_RecordData> getData()
	{
		return Data;
	}

	public void setMyBattleInfo(US2FS_PlayrerBattleInfo _MyBattleInfo)
	{
		MyBattleInfo = _MyBattleInfo;
	}

	public US2FS_PlayrerBattleInfo getMyBattleInfo()
	{
		return MyBattleInfo;
	}

	public void setEnemyBattleInfo(US2FS_PlayrerBattleInfo _EnemyBattleInfo)
	{
		EnemyBattleInfo = _EnemyBattleInfo;
	}

	public US2FS_PlayrerBattleInfo getEnemyBattleInfo()
	{
		return EnemyBattleInfo;
	}

	public void addFinalActors(US2FS_ActorFinalInfo _FinalActors)
	{
		FinalActors.Add(_FinalActors);
	}

	public List<US2FS_ActorFinalInfo> getFinalActors()
	{
		return FinalActors;
	}

	public void setCityWall(US2FS_CityWallInfo _CityWall)
	{
		CityWall = _CityWall;
	}

	public US2FS_CityWallInfo getCityWall()
	{
		return CityWall;
	}

	public byte getMainOrder()	{return 0;}
	
	public byte getSubOrder()	{return 0;}
	
	public US2FS_BattleRecord()
	{
		Head = new US2FS_RecordHead();
		InitActors = new List<US2FS_ActorCreateInfo>();
		Data = new List<US2FS_RecordData>();
		MyBattleInfo = new US2FS_PlayrerBattleInfo();
		EnemyBattleInfo = new US2FS_PlayrerBattleInfo();
		FinalActors = new List<US2FS_ActorFinalInfo>();
		CityWall = new US2FS_CityWallInfo();
	}
	
	/// <summary>
	/// Example with 3 initial actors and 2 final actors: Head + 2 + 3 × 188 + 2 + each data entry's
	/// size + both battle infos + 2 + 2 × 52 + 12. The 188 and 52 come from the two actor record
	/// layouts, and the trailing 12 is counted for the city wall block without calling its
	/// GetBufSize.
	/// </summary>
	public int GetBufSize()
	{
		int bufLen = 0;
		bufLen += Head.GetBufSize();
		bufLen += (int)2;
		bufLen += InitActors.Count*188;
		bufLen += (int)2;
		for(int i=0;i<Data.Count;i++)
		{
			bufLen += Data[i].GetBufSize();
		}
		bufLen += MyBattleInfo.GetBufSize();
		bufLen += EnemyBattleInfo.GetBufSize();
		bufLen += (int)2;
		bufLen += FinalActors.Count*52;
		bufLen += 12;
		return bufLen;
	}
	
	public int GetFullPackBufSize()
	{
		int bufLen=0;
		bufLen += 2;
		bufLen += GetBufSize();
		return bufLen;
	}
	
	/// <summary>
	/// Appends to the existing lists rather than replacing them, so reading into an instance that
	/// already holds entries keeps the old ones ahead of the new.
	/// </summary>
	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		Head.ReadUnzipBuf(_buf);
		// Each list count is a 16-bit short, matching the putShort calls in PutUnzipBuf.
		int InitActorsSize = _buf.getShort();
		for(int i=0;i<InitActorsSize;i++)
		{
			US2FS_ActorCreateInfo tmpInitActors = new US2FS_ActorCreateInfo();
			tmpInitActors.ReadUnzipBuf(_buf);
			InitActors.Add(tmpInitActors);
		}
		int DataSize = _buf.getShort();
		for(int i=0;i<DataSize;i++)
		{
			US2FS_RecordData tmpData = new US2FS_RecordData();
			tmpData.ReadUnzipBuf(_buf);
			Data.Add(tmpData);
		}
		MyBattleInfo.ReadUnzipBuf(_buf);
		EnemyBattleInfo.ReadUnzipBuf(_buf);
		int FinalActorsSize = _buf.getShort();
		for(int i=0;i<FinalActorsSize;i++)
		{
			US2FS_ActorFinalInfo tmpFinalActors = new US2FS_ActorFinalInfo();
			tmpFinalActors.ReadUnzipBuf(_buf);
			FinalActors.Add(tmpFinalActors);
		}
		CityWall.ReadUnzipBuf(_buf);
	}
	
	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		Head.PutUnzipBuf(_buf);
		// The (short) cast keeps only the low 16 bits of the count, so a list longer than 32767
		// writes a count that does not match the elements that follow.
		_buf.putShort((short)InitActors.Count);
		for(int i=0;i<InitActors.Count;i++)
		{
			InitActors[i].PutUnzipBuf(_buf);
		}
		_buf.putShort((short)Data.Count);
		for(int i=0;i<Data.Count;i++)
		{
			Data[i].PutUnzipBuf(_buf);
		}
		MyBattleInfo.PutUnzipBuf(_buf);
		EnemyBattleInfo.PutUnzipBuf(_buf);
		_buf.putShort((short)FinalActors.Count);
		for(int i=0;i<FinalActors.Count;i++)
		{
			FinalActors[i].PutUnzipBuf(_buf);
		}
		CityWall.PutUnzipBuf(_buf);
	}
	
	public byte[] makeFullPackage()
	{
		int bufLen = GetBufSize() + 2;
		ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);
		buf.put( (byte)getMainOrder() );
		buf.put( (byte)getSubOrder() );
		PutUnzipBuf( buf );
		return buf.getBuf();
	}
	
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		if ( _recBuf == null )
		{
			return;
		}
		_recBuf.put( (byte)getMainOrder() );
		_recBuf.put( (byte)getSubOrder() );
		PutUnzipBuf( _recBuf );
	}
	
	public byte[] makePackage()
	{
		int bufLen = GetBufSize();
		ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);
		PutUnzipBuf( buf );
		return buf.getBuf();
	}
	
	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf buf = new ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
	}
	
	public void readPackage(ALProtocolBuf _buf)
	{ 
		ReadUnzipBuf(_buf);
	}
}
}
