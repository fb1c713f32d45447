/*
 * Records one troop march and converts it to and from the protocol byte stream. It holds who
 * marches, the city and target coordinates, the current movement stage, the speed-up count, the
 * guild and the fight result. Every field is fixed-width, so the body size never changes. The
 * field order in PutUnzipBuf, ReadUnzipBuf and GetBufSize must match exactly; a field inserted in
 * one and not the others shifts every later value on decode.
 */
namespace GC2GS {
	using System;

	using ALBasicProtocolPack;

	// 队伍移动信息
	public class GC2GS_WorldCityMarchInfo : _IALProtocolStructure
	{
		private int marchType;
		private long uid;		// 行军玩家,只有玩家有 
		private int teamId;		// 队伍，只有玩家和联盟集结有 
		private int cityX;		// 城池坐标 
		private int cityY;
		private int targetX;		// 开始就行军的城池坐标 
		private int targetY;
		private int stageType;		// 队伍动作， 1 匀速 
		private int stageSpeed;		// 速度 
		private int stageStartTm;		// 开始时间 
		private int stageStartX;		// 开始时的位置 x 
		private int stageStartY;		// 开始时的位置 y 
		private int acceleCount;		// 加速次数 
		private long guildId;		// 联盟id 
		private int fightResult;		// 战斗结果 

		/// <summary>
		/// Every field starts at zero, so an unset uid or teamId goes out as 0.
		/// </summary>
		public GC2GS_WorldCityMarchInfo()
		{
			marchType = 0;
			uid = 0L;
			teamId = 0;
			cityX = 0;
			cityY = 0;
			targetX = 0;
			targetY = 0;
			stageType = 0;
			stageSpeed = 0;
			stageStartTm = 0;
			stageStartX = 0;
			stageStartY = 0;
			acceleCount = 0;
			guildId = 0L;
			fightResult = 0;
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public int getMarchType(){ return marchType; }

		public void setMarchType(int _marchType){
			marchType = _marchType;
		}

		// 行军玩家,只有玩家有 
		public long getUid(){ return uid; }

		public void setUid(long _uid){
			uid = _uid;
		}

		// 队伍，只有玩家和联盟集结有 
		public int getTeamId(){ return teamId; }

		public void setTeamId(int _teamId){
			teamId = _teamId;
		}

		// 城池坐标 
		public int getCityX(){ return cityX; }

		public void setCityX(int _cityX){
			cityX = _cityX;
		}

		public int getCityY(){ return cityY; }

		public void setCityY(int _cityY){
			cityY = _cityY;
		}

		// 开始就行军的城池坐标 
		public int getTargetX(){ return targetX; }

		public void setTargetX(int _targetX){
			targetX = _targetX;
		}

		public int getTargetY(){ return targetY; }

		public void setTargetY(int _targetY){
			targetY = _targetY;
		}

		// 队伍动作， 1 匀速 
		public int getStageType(){ return stageType; }

		public void setStageType(int _stageType){
			stageType = _stageType;
		}

		// 速度 
		public int getStageSpeed(){ return stageSpeed; }

		public void setStageSpeed(int _stageSpeed){
			stageSpeed = _stageSpeed;
		}

		// 开始时间 
		public int getStageStartTm(){ return stageStartTm; }

		public void setStageStartTm(int _stageStartTm){
			stageStartTm = _stageStartTm;
		}

		// 开始时的位置 x 
		public int getStageStartX(){ return stageStartX; }

		public void setStageStartX(int _stageStartX){
			stageStartX = _stageStartX;
		}

		// 开始时的位置 y 
		public int getStageStartY(){ return stageStartY; }

		public void setStageStartY(int _stageStartY){
			stageStartY = _stageStartY;
		}

		// 加速次数 
		public int getAcceleCount(){ return acceleCount; }

		public void setAcceleCount(int _acceleCount){
			acceleCount = _acceleCount;
		}

		// 联盟id 
		public long getGuildId(){ return guildId; }

		public void setGuildId(long _guildId){
			guildId = _guildId;
		}

		// 战斗结果 
		public int getFightResult(){ return fightResult; }

		public void setFightResult(int _fightResult){
			fightResult = _fightResult;
		}


		/// <summary>
		/// 13 ints at 4 bytes each (52) plus 2 longs at 8 bytes each (16) give 68 bytes.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 4;	//marchType
			nSize += 8;	//uid
			nSize += 4;	//teamId
			nSize += 4;	//cityX
			nSize += 4;	//cityY
			nSize += 4;	//targetX
			nSize += 4;	//targetY
			nSize += 4;	//stageType
			nSize += 4;	//stageSpeed
			nSize += 4;	//stageStartTm
			nSize += 4;	//stageStartX
			nSize += 4;	//stageStartY
			nSize += 4;	//acceleCount
			nSize += 8;	//guildId
			nSize += 4;	//fightResult

			return nSize; 
		}

		/// <summary>
		/// 68 bytes of body plus 2 header bytes gives 70.
		/// </summary>
		public int GetFullPackBufSize() 
		{ 
			int nSize = GetBufSize();

			nSize += 2;//多出的包头大小 this._subplen+this._mainplen

			return nSize; 
		}

		/// <summary>
		/// Reads in the sequence PutUnzipBuf writes: an int, a long, eleven ints, a long, then a
		/// final int.
		/// </summary>
		public void ReadUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//读marchType
				marchType = _buf.getInt();

				//读uid
				uid = _buf.getLong();

				//读teamId
				teamId = _buf.getInt();

				//读cityX
				cityX = _buf.getInt();

				//读cityY
				cityY = _buf.getInt();

				//读targetX
				targetX = _buf.getInt();

				//读targetY
				targetY = _buf.getInt();

				//读stageType
				stageType = _buf.getInt();

				//读stageSpeed
				stageSpeed = _buf.getInt();

				//读stageStartTm
				stageStartTm = _buf.getInt();

				//读stageStartX
				stageStartX = _buf.getInt();

				//读stageStartY
				stageStartY = _buf.getInt();

				//读acceleCount
				acceleCount = _buf.getInt();

				//读guildId
				guildId = _buf.getLong();

				//读fightResult
				fightResult = _buf.getInt();
			}
			catch( Exception ) { throw; }
			finally {}
		}

		/// <summary>
		/// Exceptions are rethrown as they are, and any fields already written stay in the buffer.
		/// </summary>
		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写marchType
				_buf.putInt(marchType);

				//写uid
				_buf.putLong(uid);

				//写teamId
				_buf.putInt(teamId);

				//写cityX
				_buf.putInt(cityX);

				//写cityY
				_buf.putInt(cityY);

				//写targetX
				_buf.putInt(targetX);

				//写targetY
				_buf.putInt(targetY);

				//写stageType
				_buf.putInt(stageType);

				//写stageSpeed
				_buf.putInt(stageSpeed);

				//写stageStartTm
				_buf.putInt(stageStartTm);

				//写stageStartX
				_buf.putInt(stageStartX);

				//写stageStartY
				_buf.putInt(stageStartY);

				//写acceleCount
				_buf.putInt(acceleCount);

				//写guildId
				_buf.putLong(guildId);

				//写fightResult
				_buf.putInt(fightResult);

			}
			catch( Exception ) { throw; }
			finally {}
		}


		/// <summary>
		/// Writes the two header bytes first, both 0 from getMainOrder and getSubOrder, then the
		/// 68-byte body.
		/// </summary>
		public Byte[] makeFullPackage() {

			int _count = GetBufSize()+2;

			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			_buf.put((byte)this.getMainOrder());

			_buf.put((byte)this.getSubOrder());


			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}


		/// <summary>
		/// A null buffer makes this return without writing. Otherwise the 70 bytes go at the
		/// buffer's current position, which the caller must have room for.
		/// </summary>
		public void makeFullPackage( ALProtocolBuf _recBuf ) {

			if(_recBuf==null){ return; }

			_recBuf.put((byte)this.getMainOrder()); _recBuf.put((byte)this.getSubOrder());

			this.PutUnzipBuf(_recBuf);

			return;
		}

		public Byte[] makePackage() {
			int _count = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// Wraps the array in a new ALProtocolBuf and decodes from it. The array must hold the body
		/// without header bytes.
		/// </summary>
		public void readPackage( Byte[] _buf){
			ALProtocolBuf _tmp = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(_tmp);
		}

		public void readPackage( ALProtocolBuf _buf ){
			this.ReadUnzipBuf(_buf);
		}

	}
}
