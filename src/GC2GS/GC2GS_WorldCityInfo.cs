/*
 * Describes one territory and converts it to and from the protocol byte stream: six int stats, an
 * owning guild id, two guild strings and a list of grid entries. PutUnzipBuf writes the scalar
 * fields, then a short count, then each grid entry's own PutUnzipBuf output. ReadUnzipBuf follows
 * that order and builds new entries from the stream. GetBufSize must stay in step with both, since
 * the package builders allocate exactly its result.
 */
namespace GC2GS {
	using System;
	using System.Collections.Generic;

	using ALBasicProtocolPack;

	// 领地详细信息
	public class GC2GS_WorldCityInfo : _IALProtocolStructure
	{
		private int cityId;
		private int level;
		private int exp;
		private int state;
		private int stateRemain;
		private int rampartsDamage;
		private long ownGuildId;
		private string guildCode;
		private string guildName;
		/// <summary>
		/// Owned by this object but handed out by reference from getGridInfoList, so a caller that
		/// changes the returned list changes what gets serialized.
		/// </summary>
		private List<CG2GS_WorldCityGridGuildId> gridInfoList;

		public GC2GS_WorldCityInfo()
		{
			cityId = 0;
			level = 0;
			exp = 0;
			state = 0;
			stateRemain = 0;
			rampartsDamage = 0;
			ownGuildId = 0L;
			guildCode = string.Empty;
			guildName = string.Empty;
			gridInfoList = new List<CG2GS_WorldCityGridGuildId>();
		}
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }

		public int getCityId(){ return cityId; }

		public void setCityId(int _cityId){
			cityId = _cityId;
		}

		public int getLevel(){ return level; }

		public void setLevel(int _level){
			level = _level;
		}

		public int getExp(){ return exp; }

		public void setExp(int _exp){
			exp = _exp;
		}

		public int getState(){ return state; }

		public void setState(int _state){
			state = _state;
		}

		public int getStateRemain(){ return stateRemain; }

		public void setStateRemain(int _stateRemain){
			stateRemain = _stateRemain;
		}

		public int getRampartsDamage(){ return rampartsDamage; }

		public void setRampartsDamage(int _rampartsDamage){
			rampartsDamage = _rampartsDamage;
		}

		public long getOwnGuildId(){ return ownGuildId; }

		public void setOwnGuildId(long _ownGuildId){
			ownGuildId = _ownGuildId;
		}

		public string getGuildCode(){ return guildCode; }

		public void setGuildCode(string _guildCode){
			guildCode = _guildCode;
		}

		public string getGuildName(){ return guildName; }

		public void setGuildName(string _guildName){
			guildName = _guildName;
		}

		public List<CG2GS_WorldCityGridGuildId> getGridInfoList(){ return gridInfoList; }

		/// <summary>
		/// Appends with no duplicate check. There is no setter or clear method, so entries only
		/// accumulate, through this method and through ReadUnzipBuf.
		/// </summary>
		public void addGridInfoList(CG2GS_WorldCityGridGuildId _gridInfoList){
			gridInfoList.Add(_gridInfoList);
		}


		/// <summary>
		/// The fixed part is six ints (24 bytes) plus the long (8 bytes), 32 in all. Then come the
		/// two strings, 2 bytes of count and 8 bytes per grid entry. With 3 entries that is 32 +
		/// strings + 26. The 8 per entry must equal what CG2GS_WorldCityGridGuildId writes.
		/// </summary>
		public int GetBufSize() 
		{ 
			int nSize = 0;
			nSize += 4;	//cityId
			nSize += 4;	//level
			nSize += 4;	//exp
			nSize += 4;	//state
			nSize += 4;	//stateRemain
			nSize += 4;	//rampartsDamage
			nSize += 8;	//ownGuildId
				nSize += ALProtocolCommon.GetStringBufSize(guildCode);
				nSize += ALProtocolCommon.GetStringBufSize(guildName);
			//gridInfoList
			nSize += 2+gridInfoList.Count*8;

			return nSize; 
		}

		public int GetFullPackBufSize() 
		{ 
			int nSize = GetBufSize();

			nSize += 2;//多出的包头大小 this._subplen+this._mainplen

			return nSize; 
		}

		/// <summary>
		/// Decoded entries are appended to gridInfoList without clearing it first. Reading into an
		/// object that already holds entries keeps the old ones in front of the new ones.
		/// </summary>
		public void ReadUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//读cityId
				cityId = _buf.getInt();

				//读level
				level = _buf.getInt();

				//读exp
				exp = _buf.getInt();

				//读state
				state = _buf.getInt();

				//读stateRemain
				stateRemain = _buf.getInt();

				//读rampartsDamage
				rampartsDamage = _buf.getInt();

				//读ownGuildId
				ownGuildId = _buf.getLong();

				//读guildCode
				guildCode = _buf.getString();

				//读guildName
				guildName = _buf.getString();

				//读gridInfoList
				short gridInfoListCount = _buf.getShort();
				// A count of zero or less skips the loop, so nothing is added.
				for(int gridInfoListI = 0; gridInfoListI < gridInfoListCount; ++gridInfoListI) {
					CG2GS_WorldCityGridGuildId tmpgridInfoList = new CG2GS_WorldCityGridGuildId();tmpgridInfoList.ReadUnzipBuf(_buf);
					gridInfoList.Add(tmpgridInfoList);
				}

			}
			catch( Exception ) { throw; }
			finally {}
		}

		public void PutUnzipBuf( ALProtocolBuf _buf ) {
			try	{
				//写cityId
				_buf.putInt(cityId);

				//写level
				_buf.putInt(level);

				//写exp
				_buf.putInt(exp);

				//写state
				_buf.putInt(state);

				//写stateRemain
				_buf.putInt(stateRemain);

				//写rampartsDamage
				_buf.putInt(rampartsDamage);

				//写ownGuildId
				_buf.putLong(ownGuildId);

				//写guildCode
				_buf.putString(guildCode);

				//写guildName
				_buf.putString(guildName);

				//写gridInfoList
				_buf.putShort((short) gridInfoList.Count);
				// The count was written as a 16-bit short, so the number of entries must fit in a
				// short for the reader to get the same count back.
				for(int gridInfoListI = 0; gridInfoListI < gridInfoList.Count; ++gridInfoListI) {
					gridInfoList[gridInfoListI].PutUnzipBuf(_buf);
				}

			}
			catch( Exception ) { throw; }
			finally {}
		}


		public Byte[] makeFullPackage() {

			int _count = GetBufSize()+2;

			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			_buf.put((byte)this.getMainOrder());

			_buf.put((byte)this.getSubOrder());


			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}


		public void makeFullPackage( ALProtocolBuf _recBuf ) {

			if(_recBuf==null){ return; }

			_recBuf.put((byte)this.getMainOrder()); _recBuf.put((byte)this.getSubOrder());

			this.PutUnzipBuf(_recBuf);

			return;
		}

		/// <summary>
		/// Body only, with no header bytes. This is the form readPackage consumes.
		/// </summary>
		public Byte[] makePackage() {
			int _count = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_count);

			this.PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		public void readPackage( Byte[] _buf){
			ALProtocolBuf _tmp = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(_tmp);
		}

		public void readPackage( ALProtocolBuf _buf ){
			this.ReadUnzipBuf(_buf);
		}

	}
}
