/*
 * Holds one team's server data for a protocol message: a hero list, an ordnance ID and level, two
 * war-skill IDs with levels, a list of ints, a long power value and a string. ReadUnzipBuf and
 * PutUnzipBuf walk the fields in one fixed order: a short count then heroes, six ints, a short
 * count then ints, a long, then a string. A reader therefore has to match the writer's order
 * exactly. GetBufSize sizes the buffer that makePackage allocates. makeFullPackage also prefixes
 * two order bytes, both 0 here.
 */
using ALBasicProtocolPack;
using System;
using System.Linq;
using System.Collections.Generic;

namespace US2FS
{
	public class US2FS_TeamServerData : ALBasicProtocolPack._IALProtocolStructure
	{
        // 主将与副将信息
        private List<US2FS_HeroServerData> HeroList;
        //器械ID
        private int OrdnanceID;
        //器械等级
        private int OrdnanceLevel;
        //战法序列组1战法ID
        private int WarSkillArrangeOne;
        //战法序列组2战法ID
        private int WarSkillArrangeTwo;
        //战法序列组1等级
        private int WarSkillArrangeOneLevel;
        //战法序列组2等级
        private int WarSkillArrangeTwoLevel;
        // 阵容标记
        private List<int> TeamHaloList;
        // 带兵战力
        private long Power;

        // 防守战报描述等级
        private string DefTip;
		/// <summary>
		/// Both lists start empty and DefTip starts as an empty string, so serializing a fresh
		/// instance writes zero counts and an empty string.
		/// </summary>
		public US2FS_TeamServerData()
		{

            HeroList = new List<US2FS_HeroServerData>();
            OrdnanceID = 0;
            OrdnanceLevel = 0;
            WarSkillArrangeOne = 0;
            WarSkillArrangeTwo = 0;
            WarSkillArrangeOneLevel = 0;
            WarSkillArrangeTwoLevel = 0;
            TeamHaloList = new List<int>();
            Power = 0;
            DefTip = "";
        }

        /// <summary>
        /// makeFullPackage writes this and getSubOrder as the first two bytes of a full package.
        /// </summary>
        public System.Byte getMainOrder()
        {
            return 0;
        }

        public System.Byte getSubOrder()
        {
            return 0;
        }

        /// <summary>
        /// Returns the live list, so changes made through it show up in the next PutUnzipBuf.
        /// </summary>
        public List<US2FS_HeroServerData> getHeroList()
        {
            return HeroList;
        }
        public void addHeroList(US2FS_HeroServerData _HeroList)
        {
            HeroList.Add(_HeroList);
        }

        public int getOrdnanceID()
        {
            return OrdnanceID;
        }
        public void setOrdnanceID(int _OrdnanceID)
        {
            OrdnanceID = _OrdnanceID;
        }

        public int getOrdnanceLevel()
        {
            return OrdnanceLevel;
        }
        public void setOrdnanceLevel(int _OrdnanceLevel)
        {
            OrdnanceLevel = _OrdnanceLevel;
        }

        public int getWarSkillArrangeOne()
        {
            return WarSkillArrangeOne;
        }
        public void setWarSkillArrangeOne(int _WarSkillArrangeOne)
        {
            WarSkillArrangeOne = _WarSkillArrangeOne;
        }

        public int getWarSkillArrangeTwo()
        {
            return WarSkillArrangeTwo;
        }
        public void setWarSkillArrangeTwo(int _WarSkillArrangeTwo)
        {
            WarSkillArrangeTwo = _WarSkillArrangeTwo;
        }

        public int getWarSkillArrangeOneLevel()
        {
            return WarSkillArrangeOneLevel;
        }
        public void setWarSkillArrangeOneLevel(int _WarSkillArrangeOneLevel)
        {
            WarSkillArrangeOneLevel = _WarSkillArrangeOneLevel;
        }

        public int getWarSkillArrangeTwoLevel()
        {
            return WarSkillArrangeTwoLevel;
        }
        public void setWarSkillArrangeTwoLevel(int _WarSkillArrangeTwoLevel)
        {
            WarSkillArrangeTwoLevel = _WarSkillArrangeTwoLevel;
        }

        public List<int> getTeamHaloList()
        {
            return TeamHaloList;
        }
        public void addTeamHaloList(int _TeamHaloList)
        {
            TeamHaloList.Add(_TeamHaloList);
        }

        public long getPower()
        {
            return Power;
        }
        public void setPower(long _Power)
        {
            Power = _Power;
        }

        public string getDefTip()
        {
            return DefTip;
        }
        public void setDefTip(string _DefTip)
        {
            DefTip = _DefTip;
        }

        public System.Int32 GetBufSize()
		{
			// 32 is six 4-byte ints (24) plus the 8-byte Power. Each list adds a 2-byte count,
			// with 68 bytes per hero and 4 per halo entry. For example, 2 heroes and 3 halos give
			// 32 + 2 + 136 + 2 + 12 = 184, plus the string size.
			System.Int32 recvBytes = 32;
            recvBytes += 2 + HeroList.Count * 68;
            recvBytes += 2 + TeamHaloList.Count * 4;
            recvBytes += ALProtocolCommon.GetStringBufSize(DefTip);
            return recvBytes;
		}

        public System.Int32 GetFullPackBufSize()
        {
            // Adds 2 bytes for the main and sub order header to the GetBufSize total.
            System.Int32 recvBytes = 2 + 32;
            recvBytes += 2 + HeroList.Count * 68;
            recvBytes += 2 + TeamHaloList.Count * 4;
            recvBytes += ALProtocolCommon.GetStringBufSize(DefTip);
            return recvBytes;
		}

        public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
            // Read as an Int16. Entries are appended to whatever HeroList already holds, so
            // reading twice into one instance doubles the list.
            System.Int16 HeroListsize = _buf.getShort();
			for (int i = 0; i < HeroListsize; i++)
			{
                US2FS_HeroServerData HeroListTemp = new US2FS_HeroServerData();
                HeroListTemp.ReadUnzipBuf(_buf);
                HeroList.Add(HeroListTemp);
			}
            OrdnanceID = _buf.getInt();
            OrdnanceLevel = _buf.getInt();
            WarSkillArrangeOne = _buf.getInt();
            WarSkillArrangeTwo = _buf.getInt();
            WarSkillArrangeOneLevel = _buf.getInt();
            WarSkillArrangeTwoLevel = _buf.getInt();
            // TeamHaloList also appends, so it is cleared only by building a new instance.
            System.Int16 TeamHaloListsize = _buf.getShort();
            for (int j = 0; j < TeamHaloListsize; j++)
            {
                System.Int32 TeamHaloListTemp = 0;
                TeamHaloListTemp = _buf.getInt();
                TeamHaloList.Add(TeamHaloListTemp);
            }
            Power = _buf.getLong();
            DefTip = _buf.getString();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
		{
            // The count is cast to Int16 to match getShort on the read side. List sizes must stay
            // within Int16 range.
            _buf.putShort((System.Int16)HeroList.Count);
            for (int a = 0; a < HeroList.Count; a++)
            {
                HeroList[a].PutUnzipBuf(_buf);
            }
			_buf.putInt(OrdnanceID);
			_buf.putInt(OrdnanceLevel);
			_buf.putInt(WarSkillArrangeOne);
			_buf.putInt(WarSkillArrangeTwo);
			_buf.putInt(WarSkillArrangeOneLevel);
			_buf.putInt(WarSkillArrangeTwoLevel);
            _buf.putShort((System.Int16)TeamHaloList.Count);
            for (int b = 0; b < TeamHaloList.Count; b++)
            {
                _buf.putInt(TeamHaloList[b]);
            }
            _buf.putLong(Power);
            _buf.putString(DefTip);
        }

        public byte[] makeFullPackage()
        {
            // Adds 2 bytes for the two order bytes written before the body.
            System.Int32 packBufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(packBufSize);
            buf.put((byte)getMainOrder());
            buf.put((byte)getSubOrder());

            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer makes this overload return without writing anything.
            if (_recBuf == null)
				return;
            _recBuf.put((byte)getMainOrder());
            _recBuf.put((byte)getSubOrder());

            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
		{
			// No header bytes here. Output from makePackage is what readPackage(byte[]) expects,
			// while a full package would need its two header bytes skipped first.
			System.Int32 packBufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(packBufSize);

			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			var buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	};

}
