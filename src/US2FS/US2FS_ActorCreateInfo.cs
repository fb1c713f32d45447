/*
 * Holds what is needed to place one actor into a battle: ids, a birth position, team and owner
 * values, and a nested US2FS_ActorProperties block. It converts that data to and from
 * ALProtocolBuf bytes. PutUnzipBuf writes the nine scalar fields in declaration order and then
 * hands the buffer to the nested block, and ReadUnzipBuf consumes the same sequence, so the two
 * must change together. GetBufSize predicts the byte count used to allocate buffers, and the
 * package methods emit that body either bare or behind a two-byte order header.
 */
using ALBasicProtocolPack;
namespace US2FS
{
public class US2FS_ActorCreateInfo : _IALProtocolStructure
{
	//战场角色sid
	private long ActorSid;
	//角色静态ID
	private int ActorRefId;
	//出生坐标X
	private float BirthPosX;
	//出生坐标Y
	private float BirthPosY;
	//条件组ID
	private int Comp;
	//军队refid
	private int ArmyRefID;
	//战场ID
	private int BattlegroundID;
	//队伍索引
	private int TeamIndex;
	//主人对象ID
	private int OwnerID;
	//角色属性
	private US2FS_ActorProperties ActorPropertie;


	public void setActorSid(long _ActorSid)
	{
		ActorSid = _ActorSid;
	}

	public long getActorSid()
	{
		return ActorSid;
	}

	public void setActorRefId(int _ActorRefId)
	{
		ActorRefId = _ActorRefId;
	}

	public int getActorRefId()
	{
		return ActorRefId;
	}

	public void setBirthPosX(float _BirthPosX)
	{
		BirthPosX = _BirthPosX;
	}

	public float getBirthPosX()
	{
		return BirthPosX;
	}

	public void setBirthPosY(float _BirthPosY)
	{
		BirthPosY = _BirthPosY;
	}

	public float getBirthPosY()
	{
		return BirthPosY;
	}

	public void setComp(int _Comp)
	{
		Comp = _Comp;
	}

	public int getComp()
	{
		return Comp;
	}

	public void setArmyRefID(int _ArmyRefID)
	{
		ArmyRefID = _ArmyRefID;
	}

	public int getArmyRefID()
	{
		return ArmyRefID;
	}

	public void setBattlegroundID(int _BattlegroundID)
	{
		BattlegroundID = _BattlegroundID;
	}

	public int getBattlegroundID()
	{
		return BattlegroundID;
	}

	public void setTeamIndex(int _TeamIndex)
	{
		TeamIndex = _TeamIndex;
	}

	public int getTeamIndex()
	{
		return TeamIndex;
	}

	public void setOwnerID(int _OwnerID)
	{
		OwnerID = _OwnerID;
	}

	public int getOwnerID()
	{
		return OwnerID;
	}

	public void setActorPropertie(US2FS_ActorProperties _ActorPropertie)
	{
		ActorPropertie = _ActorPropertie;
	}

	public US2FS_ActorProperties getActorPropertie()
	{
		return ActorPropertie;
	}

	public byte getMainOrder()	{return 0;}
	
	public byte getSubOrder()	{return 0;}
	
	public US2FS_ActorCreateInfo()
	{
		ActorSid = 0;
		ActorRefId = 0;
		BirthPosX = 0;
		BirthPosY = 0;
		Comp = 0;
		ArmyRefID = 0;
		BattlegroundID = 0;
		TeamIndex = 0;
		OwnerID = 0;
		ActorPropertie = new US2FS_ActorProperties();
	}
	
	/// <summary>
	/// Sums fixed widths: 8 for the long ActorSid, 4 for each of the eight int or float fields,
	/// then the nested block; with its 148 bytes this gives 8 + 32 + 148 = 188, the figure
	/// US2FS_BattleRecord multiplies by its initial actor count, so a field added here or in the
	/// properties block must change that constant too.
	/// </summary>
	public int GetBufSize()
	{
		int bufLen = 0;
		bufLen += 8;
		bufLen += 4;
		bufLen += 4;
		bufLen += (int)4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += 4;
		bufLen += ActorPropertie.GetBufSize();
		return bufLen;
	}
	
	public int GetFullPackBufSize()
	{
		int bufLen=0;
		bufLen += 2;
		bufLen += GetBufSize();
		return bufLen;
	}
	
	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		ActorSid = _buf.getLong();
		ActorRefId = _buf.getInt();
		BirthPosX = _buf.getFloat();
		BirthPosY = _buf.getFloat();
		Comp = _buf.getInt();
		ArmyRefID = _buf.getInt();
		BattlegroundID = _buf.getInt();
		TeamIndex = _buf.getInt();
		OwnerID = _buf.getInt();
		// Reads into the instance the constructor created, so if setActorPropertie was given null
		// this call, PutUnzipBuf and GetBufSize all throw.
		ActorPropertie.ReadUnzipBuf(_buf);
	}
	
	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putLong(ActorSid);
		_buf.putInt(ActorRefId);
		_buf.putFloat(BirthPosX);
		_buf.putFloat(BirthPosY);
		_buf.putInt(Comp);
		_buf.putInt(ArmyRefID);
		_buf.putInt(BattlegroundID);
		_buf.putInt(TeamIndex);
		_buf.putInt(OwnerID);
		ActorPropertie.PutUnzipBuf(_buf);
	}
	
	public byte[] makeFullPackage()
	{
		// The extra 2 bytes hold the main and sub order bytes written before the body, both 0 for
		// this type.
		int bufLen = GetBufSize() + 2;
		ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);
		buf.put( (byte)getMainOrder() );
		buf.put( (byte)getSubOrder() );
		PutUnzipBuf( buf );
		return buf.getBuf();
	}
	
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		// A null target is ignored and nothing is written, with no sign to the caller.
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
