/*
 * Holds the result of a successful scout as one record and serializes it to and from an
 * ALProtocolBuf. The record has seventeen fixed numeric fields: fifteen ints and two longs, power
 * and teamHp. Three variable-length lists follow: halo ints, garrison actor records and
 * help-garrison team records. Each list is framed as a 16-bit count followed by its items, and the
 * nested records write and read themselves through their own PutUnzipBuf and ReadUnzipBuf.
 * GetBufSize must track PutUnzipBuf field for field, because makePackage and makeFullPackage
 * allocate exactly that many bytes before writing.
 */
using UnityEngine;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS
{
	namespace p011_MailOp
	{


		public class GC2GS_ScoutTerritory_Success_Content_ver1 : _IALProtocolStructure
		{
			/// <summary>
			/// All three lists are created empty, so the size methods and PutUnzipBuf see counts of
			/// 0 until items are added.
			/// </summary>
			public GC2GS_ScoutTerritory_Success_Content_ver1()
			{
				targetX = 0;
				targetY = 0;
				insightEyeLvl = 0;
				targetInsightEyeLvl = 0;
				targetVipLevel = 0;
				grainQuantity = 0;
				woodQuantity = 0;
				stoneQuantity = 0;
				ironQuantity = 0;
				power = 0;
				ordnanceType = 0;
				ordnanceLvl = 0;
				skillType01 = 0;
				skillTypeLvl01 = 0;
				skillType02 = 0;
				skillTypeLvl02 = 0;
				teamHp = 0;
				halo = new List<int>();
				garrisonActors = new List<GC2GS_ActorInfo_Mail_Content_ver1>();
				helpGarrisonTeam = new List<GC2GS_HelpGarrisonTeam_Content_ver1>();
			}

			public byte getMainOrder() { return (byte)0; }
			public byte getSubOrder() { return (byte)0; }
			public int getTargetX() { return targetX; }
			public void setTargetX(int _targetX) { targetX = _targetX; }
			public int getTargetY() { return targetY; }
			public void setTargetY(int _targetY) { targetY = _targetY; }
			public int getInsightEyeLvl() { return insightEyeLvl; }
			public void setInsightEyeLvl(int _insightEyeLvl) { insightEyeLvl = _insightEyeLvl; }
			public int getTargetInsightEyeLvl() { return targetInsightEyeLvl; }
			public void setTargetInsightEyeLvl(int _targetInsightEyeLvl) { targetInsightEyeLvl = _targetInsightEyeLvl; }
			public int getTargetVipLevel() { return targetVipLevel; }
			public void setTargetVipLevel(int _targetVipLevel) { targetVipLevel = _targetVipLevel; }
			public int getGrainQuantity() { return grainQuantity; }
			public void setGrainQuantity(int _grainQuantity) { grainQuantity = _grainQuantity; }
			public int getWoodQuantity() { return woodQuantity; }
			public void setWoodQuantity(int _woodQuantity) { woodQuantity = _woodQuantity; }
			public int getStoneQuantity() { return stoneQuantity; }
			public void setStoneQuantity(int _stoneQuantity) { stoneQuantity = _stoneQuantity; }
			public int getIronQuantity() { return ironQuantity; }
			public void setIronQuantity(int _ironQuantity) { ironQuantity = _ironQuantity; }
			public long getPower() { return power; }
			public void setPower(long _power) { power = _power; }
			public int getOrdnanceType() { return ordnanceType; }
			public void setOrdnanceType(int _ordnanceType) { ordnanceType = _ordnanceType; }
			public int getOrdnanceLvl() { return ordnanceLvl; }
			public void setOrdnanceLvl(int _ordnanceLvl) { ordnanceLvl = _ordnanceLvl; }
			public int getSkillType01() { return skillType01; }
			public void setSkillType01(int _skillType01) { skillType01 = _skillType01; }
			public int getSkillTypeLvl01() { return skillTypeLvl01; }
			public void setSkillTypeLvl01(int _skillTypeLvl01) { skillTypeLvl01 = _skillTypeLvl01; }
			public int getSkillType02() { return skillType02; }
			public void setSkillType02(int _skillType02) { skillType02 = _skillType02; }
			public int getSkillTypeLvl02() { return skillTypeLvl02; }
			public void setSkillTypeLvl02(int _skillTypeLvl02) { skillTypeLvl02 = _skillTypeLvl02; }
			public long getTeamHp() { return teamHp; }
			public void setTeamHp(long _teamHp) { teamHp = _teamHp; }
			/// <summary>
			/// This returns the live list, so changes made through it alter what is serialized
			/// next.
			/// </summary>
			public List<int> getHalo() { return halo; }
			public void addHalo(int _halo) {
				halo.Add(_halo);
			}
			public List<GC2GS_ActorInfo_Mail_Content_ver1> getGarrisonActors() { return garrisonActors; }
			public void addGarrisonActors(GC2GS_ActorInfo_Mail_Content_ver1 _garrisonActors) {
				garrisonActors.Add(_garrisonActors);
			}
			/// <summary>
			/// Unlike actors, each team is measured by its own GetBufSize, because its size can
			/// vary.
			/// </summary>
			public List<GC2GS_HelpGarrisonTeam_Content_ver1> getHelpGarrisonTeam() { return helpGarrisonTeam; }
			public void addHelpGarrisonTeam(GC2GS_HelpGarrisonTeam_Content_ver1 _helpGarrisonTeam) {
				helpGarrisonTeam.Add(_helpGarrisonTeam);
			}

			private int targetX;
			private int targetY;
			private int insightEyeLvl;//洞察之眼等级
			private int targetInsightEyeLvl;//被侦查对象 洞察之眼等级
			private int targetVipLevel;//被侦查对象 Vip等级
			private int grainQuantity;//粮食数
			private int woodQuantity;//木材数
			private int stoneQuantity;//石料数
			private int ironQuantity;//铁矿数
			private long power;//战力
			private int ordnanceType;//军备类型
			private int ordnanceLvl;//军备等级
			private int skillType01;//锦囊类型
			private int skillTypeLvl01;//锦囊等级
			private int skillType02;//锦囊类型
			private int skillTypeLvl02;//锦囊等级
			private long teamHp;//出征血量
			private List<int> halo;// 光环ID集合
			private List<GC2GS_ActorInfo_Mail_Content_ver1> garrisonActors;//据点驻守部队
			private List<GC2GS_HelpGarrisonTeam_Content_ver1> helpGarrisonTeam;//驻军内容
			/// <summary>
			/// The 76 fixed bytes are fifteen 4-byte ints plus two 8-byte longs. Example: 2 halo
			/// ids, 1 actor and no help teams give 76 + (2+8) + (2+28) + 2 = 118.
			/// </summary>
			public int GetBufSize()
			{
				int bufLen = 76 /*sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(long)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(long)*/;
				bufLen += (2 + halo.Count * 4);
				// Each garrison actor is counted as a flat 28 bytes, not by calling its own size
				// method.
				bufLen += (2 + garrisonActors.Count * 28);
				// This is the 2-byte count prefix for helpGarrisonTeam, which is written even when
				// the list is empty.
				bufLen += 2;//helpGarrisonTeam
				for(int i = 0; i < helpGarrisonTeam.Count; i++) {
					bufLen += helpGarrisonTeam[i].GetBufSize();
				}
				return bufLen;
			}
			public int GetFullPackBufSize()
			{
				// This is GetBufSize plus 2 for the leading bytes of a full package; the list
				// terms are summed the same way.
				int bufLen = 78 /*sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(long)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(int)+sizeof(long)*/;
				bufLen += (2 + halo.Count * 4);
				bufLen += (2 + garrisonActors.Count * 28);
				bufLen += 2;//helpGarrisonTeam
				for(int i = 0; i < helpGarrisonTeam.Count; i++) {
					bufLen += helpGarrisonTeam[i].GetBufSize();
				}
				return bufLen;
			}
			/// <summary>
			/// Items read here are added to whatever the lists already hold. Reading twice into one
			/// instance therefore keeps both sets.
			/// </summary>
			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				targetX = _buf.getInt();
				targetY = _buf.getInt();
				insightEyeLvl = _buf.getInt();
				targetInsightEyeLvl = _buf.getInt();
				targetVipLevel = _buf.getInt();
				grainQuantity = _buf.getInt();
				woodQuantity = _buf.getInt();
				stoneQuantity = _buf.getInt();
				ironQuantity = _buf.getInt();
				power = _buf.getLong();
				ordnanceType = _buf.getInt();
				ordnanceLvl = _buf.getInt();
				skillType01 = _buf.getInt();
				skillTypeLvl01 = _buf.getInt();
				skillType02 = _buf.getInt();
				skillTypeLvl02 = _buf.getInt();
				teamHp = _buf.getLong();
				{
					// The count is read as a signed 16-bit short. A count of 0 or less runs the
					// loop zero times and leaves the list unchanged.
					short halo_cnt = _buf.getShort();
					for(int i = 0; i < halo_cnt; i++) {
						int _halo_i = 0;
						_halo_i = _buf.getInt();
						halo.Add(_halo_i);
					}
				}
				{
					short garrisonActors_cnt = _buf.getShort();
					for(int i = 0; i < garrisonActors_cnt; i++) {
						// Each actor is a new record that consumes its own fields from the same
						// buffer, so the buffer position moves past it before the next item is
						// read.
						GC2GS_ActorInfo_Mail_Content_ver1 _garrisonActors_i = new GC2GS_ActorInfo_Mail_Content_ver1();
						_garrisonActors_i.ReadUnzipBuf(_buf);
						garrisonActors.Add(_garrisonActors_i);
					}
				}
				// This must be the last block, mirroring PutUnzipBuf, which writes
				// helpGarrisonTeam after garrisonActors.
				short helpGarrisonTeam_cnt = _buf.getShort();
				for(int i = 0; i < helpGarrisonTeam_cnt; i++) {
					GC2GS_HelpGarrisonTeam_Content_ver1 _helpGarrisonTeam_i = new GC2GS_HelpGarrisonTeam_Content_ver1();
					_helpGarrisonTeam_i.ReadUnzipBuf(_buf);
					helpGarrisonTeam.Add(_helpGarrisonTeam_i);
				}
			}
			public void PutUnzipBuf(ALProtocolBuf _buf)
			{
				_buf.putInt(targetX);
				_buf.putInt(targetY);
				_buf.putInt(insightEyeLvl);
				_buf.putInt(targetInsightEyeLvl);
				_buf.putInt(targetVipLevel);
				_buf.putInt(grainQuantity);
				_buf.putInt(woodQuantity);
				_buf.putInt(stoneQuantity);
				_buf.putInt(ironQuantity);
				_buf.putLong(power);
				_buf.putInt(ordnanceType);
				_buf.putInt(ordnanceLvl);
				_buf.putInt(skillType01);
				_buf.putInt(skillTypeLvl01);
				_buf.putInt(skillType02);
				_buf.putInt(skillTypeLvl02);
				_buf.putLong(teamHp);
				{
					// The list count is cast to short before writing, so each list is framed by a
					// 2-byte count that matches the 2 per list in GetBufSize.
					_buf.putShort((short)halo.Count);
					for(int i = 0; i < halo.Count; i++) {
						_buf.putInt(halo[i]);
					}
				}
				{
					_buf.putShort((short)garrisonActors.Count);
					for(int i = 0; i < garrisonActors.Count; i++) {
						// Each actor writes its own fields into the shared buffer, in list order.
						garrisonActors[i].PutUnzipBuf(_buf);
					}
				}
				_buf.putShort((short)helpGarrisonTeam.Count);
				for(int i = 0; i < helpGarrisonTeam.Count; i++) {
					helpGarrisonTeam[i].PutUnzipBuf(_buf);
				}
			}
			public byte[] makeFullPackage()
			{
				// The buffer is allocated at the exact body size plus the two zero bytes, so
				// GetBufSize has to account for every byte PutUnzipBuf writes.
				int bufLen = GetBufSize() + 2;
				ALProtocolBuf send_buf = ALProtocolBuf.allocate(bufLen);
				send_buf.put(0);
				send_buf.put(0);
				PutUnzipBuf(send_buf);
				return send_buf.getBuf();
			}
			public void makeFullPackage(ALProtocolBuf _recBuf)
			{
				// A null buffer returns with nothing written.
				if (_recBuf == null)
					return;
				_recBuf.put(0);
				_recBuf.put(0);
				PutUnzipBuf(_recBuf);
			}
			public byte[] makePackage()
			{
				int bufLen = GetBufSize();
				ALProtocolBuf send_buf = ALProtocolBuf.allocate(bufLen);
				PutUnzipBuf(send_buf);
				return send_buf.getBuf();
			}
			public void readPackage(byte[] _buf)
			{
				ALProtocolBuf recv_buf = new ALProtocolBuf(_buf);
				ReadUnzipBuf(recv_buf);
			}
			public void readPackage(ALProtocolBuf _buf)
			{
				ReadUnzipBuf(_buf);
			}
		}
	}
}
