/*
 * Describes one march on the world map and serializes it through ALProtocolBuf. It covers the
 * owner and team, the start and target coordinates, the current stage with its speed, start time
 * and start position, display strings, target identity, extra data and a fight result. PutUnzipBuf
 * and ReadUnzipBuf walk twenty-one fields in one fixed order, with strings mixed among the
 * fixed-size values, so the two lists must stay aligned field for field. GetBufSize returns 76
 * fixed bytes plus four strings, and the full package forms add two order bytes ahead of the body.
 */
using ALBasicProtocolPack;
namespace GC2GS
{
	/// <summary>
	/// 协议code:	 8401
	/// 协议名称:   字段和客户端WorldMarchDefine一致
	/// 功能描述:
	/// 处理结果: 
	/// 	 1）无
	/// 备注:
	/// </summary>
	public class GC2GS_MyWorldMarchInfo:_IALProtocolStructure
	{
		public GC2GS_MyWorldMarchInfo()
		{
			marchType = (int)0;
			uid = (long)0;
			teamId = (int)0;
			cityX = (int)0;
			cityY = (int)0;
			targetX = (int)0;
			targetY = (int)0;
			stageType = (int)0;
			stageSpeed = (int)0;
			stageStartTm = (int)0;
			stageStartX = (int)0;
			stageStartY = (int)0;
			acceleCount = (int)0;
			name = string.Empty;
			guildName = string.Empty;
			guildCode = string.Empty;
			targetTypeId = (int)0;
			targetId = (long)0;
			extraData = (int)0;
			extraData2 = string.Empty;
			fightResult = (int)0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		//行军类型
		private int marchType;
		public int getMarchType()
		{
			return this.marchType;
		}
		public void setMarchType(int _marchType)
		{
			this.marchType = _marchType;
		}
		//军队对应主角uid
		private long uid;
		public long getUid()
		{
			return this.uid;
		}
		public void setUid(long _uid)
		{
			this.uid = _uid;
		}
		//对应team表中 teamId
		private int teamId;
		public int getTeamId()
		{
			return this.teamId;
		}
		public void setTeamId(int _teamId)
		{
			this.teamId = _teamId;
		}
		//行军建筑/军队x坐标
		private int cityX;
		public int getCityX()
		{
			return this.cityX;
		}
		public void setCityX(int _cityX)
		{
			this.cityX = _cityX;
		}
		//行军建筑/军队y坐标
		private int cityY;
		public int getCityY()
		{
			return this.cityY;
		}
		public void setCityY(int _cityY)
		{
			this.cityY = _cityY;
		}
		//行军目标x坐标
		private int targetX;
		public int getTargetX()
		{
			return this.targetX;
		}
		public void setTargetX(int _targetX)
		{
			this.targetX = _targetX;
		}
		//行军目标y坐标
		private int targetY;
		public int getTargetY()
		{
			return this.targetY;
		}
		public void setTargetY(int _targetY)
		{
			this.targetY = _targetY;
		}
		//对应客户端march的当前阶段
		private int stageType;
		public int getStageType()
		{
			return this.stageType;
		}
		public void setStageType(int _stageType)
		{
			this.stageType = _stageType;
		}
		//参加此次行动的所有军队中最低的速度
		private int stageSpeed;
		public int getStageSpeed()
		{
			return this.stageSpeed;
		}
		public void setStageSpeed(int _stageSpeed)
		{
			this.stageSpeed = _stageSpeed;
		}
		//当前战斗阶段开始时间
		private int stageStartTm;
		public int getStageStartTm()
		{
			return this.stageStartTm;
		}
		public void setStageStartTm(int _stageStartTm)
		{
			this.stageStartTm = _stageStartTm;
		}
		//当前状态开始时，军队坐标
		private int stageStartX;
		public int getStageStartX()
		{
			return this.stageStartX;
		}
		public void setStageStartX(int _stageStartX)
		{
			this.stageStartX = _stageStartX;
		}
		//当前状态开始时，军队坐标
		private int stageStartY;
		public int getStageStartY()
		{
			return this.stageStartY;
		}
		public void setStageStartY(int _stageStartY)
		{
			this.stageStartY = _stageStartY;
		}
		//行军加速/减速，使用次数
		private int acceleCount;
		public int getAcceleCount()
		{
			return this.acceleCount;
		}
		public void setAcceleCount(int _acceleCount)
		{
			this.acceleCount = _acceleCount;
		}
		private string name;
		public string getName()
		{
			return this.name;
		}
		public void setName(string _name)
		{
			this.name = _name;
		}
		private string guildName;
		public string getGuildName()
		{
			return this.guildName;
		}
		public void setGuildName(string _guildName)
		{
			this.guildName = _guildName;
		}
		private string guildCode;
		public string getGuildCode()
		{
			return this.guildCode;
		}
		public void setGuildCode(string _guildCode)
		{
			this.guildCode = _guildCode;
		}
		//目标类型  大本UID
		private int targetTypeId;
		public int getTargetTypeId()
		{
			return this.targetTypeId;
		}
		public void setTargetTypeId(int _targetTypeId)
		{
			this.targetTypeId = _targetTypeId;
		}
		//目标Id  对应UID
		private long targetId;
		public long getTargetId()
		{
			return this.targetId;
		}
		public void setTargetId(long _targetId)
		{
			this.targetId = _targetId;
		}
		//保存资源可采集状态以及联盟召集号角等到达时间
		private int extraData;
		public int getExtraData()
		{
			return this.extraData;
		}
		public void setExtraData(int _extraData)
		{
			this.extraData = _extraData;
		}
		//指挥官平台、盟邦平台
		private string extraData2;
		public string getExtraData2()
		{
			return this.extraData2;
		}
		public void setExtraData2(string _extraData2)
		{
			this.extraData2 = _extraData2;
		}
		//战斗结果ACTIVITY_ROB_RESULT_WIN_3(胜利）= 3;ACTIVITY_ROB_RESULT_FAILED_4(失败）= :4;
		private int fightResult;
		public int getFightResult()
		{
			return this.fightResult;
		}
		public void setFightResult(int _fightResult)
		{
			this.fightResult = _fightResult;
		}
		public int GetBufSize()
		{
			int iBufSize = 0;
			// 76 fixed bytes: fifteen ints at 4 each (60) plus uid and targetId as longs at 8 each
			// (16). name, guildName, guildCode and extraData2 then add their measured string
			// sizes.
			iBufSize += 76;
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.name);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildName);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildCode);
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.extraData2);
			return iBufSize;
		}
		public int GetFullPackBufSize()
		{
			// 78 is the 76 fixed body bytes plus the 2 order bytes, followed by the same four
			// strings.
			int iFullBufSize = 78;
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.name);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildName);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildCode);
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.extraData2);
			return iFullBufSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Fields come off the buffer strictly in the order PutUnzipBuf wrote them: thirteen
			// fixed values, three strings, three more fixed values, extraData2, and finally
			// fightResult.
			this.marchType = _buf.getInt();
			this.uid = _buf.getLong();
			this.teamId = _buf.getInt();
			this.cityX = _buf.getInt();
			this.cityY = _buf.getInt();
			this.targetX = _buf.getInt();
			this.targetY = _buf.getInt();
			this.stageType = _buf.getInt();
			this.stageSpeed = _buf.getInt();
			this.stageStartTm = _buf.getInt();
			this.stageStartX = _buf.getInt();
			this.stageStartY = _buf.getInt();
			this.acceleCount = _buf.getInt();
			// Strings have variable length, so every field after name can only be located by
			// reading name and the strings before it first.
			this.name = _buf.getString();
			this.guildName = _buf.getString();
			this.guildCode = _buf.getString();
			this.targetTypeId = _buf.getInt();
			// targetId is an 8-byte long sitting between two ints. Reading it with any other width
			// would shift extraData, extraData2 and fightResult.
			this.targetId = _buf.getLong();
			this.extraData = _buf.getInt();
			this.extraData2 = _buf.getString();
			this.fightResult = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The writes must mirror ReadUnzipBuf exactly. Adding a field means updating the
			// constructor default, this list, the read list and the fixed byte constants in both
			// size methods together.
			_buf.putInt(this.marchType);
			_buf.putLong(this.uid);
			_buf.putInt(this.teamId);
			_buf.putInt(this.cityX);
			_buf.putInt(this.cityY);
			_buf.putInt(this.targetX);
			_buf.putInt(this.targetY);
			_buf.putInt(this.stageType);
			_buf.putInt(this.stageSpeed);
			_buf.putInt(this.stageStartTm);
			_buf.putInt(this.stageStartX);
			_buf.putInt(this.stageStartY);
			_buf.putInt(this.acceleCount);
			_buf.putString(this.name);
			_buf.putString(this.guildName);
			_buf.putString(this.guildCode);
			_buf.putInt(this.targetTypeId);
			_buf.putLong(this.targetId);
			_buf.putInt(this.extraData);
			_buf.putString(this.extraData2);
			_buf.putInt(this.fightResult);
		}
		public byte[] makeFullPackage()
		{
			// Body size plus the two order bytes. With the four strings this is 78 plus their four
			// measured sizes, the same as GetFullPackBufSize.
			int iBufLen = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			buf_write_obj.put(getMainOrder());
			buf_write_obj.put(getSubOrder());
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			// Writes into the caller's buffer, which must have room for GetFullPackBufSize bytes.
			// A null buffer is skipped by the check above.
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int iBufLen = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// Wraps the bytes in a new ALProtocolBuf and decodes only the body layout, so
			// makeFullPackage output would need its two order bytes removed first.
			ALBasicProtocolPack.ALProtocolBuf buf_read_obj = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf_read_obj);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The caller's buffer must already sit at marchType, past any order bytes.
			ReadUnzipBuf(_buf);
		}
	}
}
