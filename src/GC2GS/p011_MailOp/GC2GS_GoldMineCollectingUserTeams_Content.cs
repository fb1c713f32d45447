/*
 * Serializes a record of fourteen scalar fields, two of them strings, plus two variable-length
 * lists through an ALProtocolBuf. The lists are a halo list of ints and an actors list whose
 * entries write and read themselves via their own PutUnzipBuf and ReadUnzipBuf. Each list goes on
 * the wire as a short count followed by its items. GetBufSize predicts the payload length that
 * makePackage allocates, so its arithmetic has to follow PutUnzipBuf field for field. ReadUnzipBuf
 * must consume the exact sequence PutUnzipBuf emits.
 */
using UnityEngine;
using ALBasicProtocolPack;
using System.Collections.Generic;

namespace GC2GS.p011_MailOp{
public class GC2GS_GoldMineCollectingUserTeams_Content : _IALProtocolStructure
	{
		private string targetName;
		private int targetIcon;
		private int quantity;
		private int targetLvl;
		private int targetVipLevel;
		private string targetGuildCode;
		private long power;
		private int ordnanceType;
		private int ordnanceLvl;
		private int skillType01;
		private int skillTypeLvl01;
		private int skillType02;
		private int skillTypeLvl02;
		private long teamHp;
		/// <summary>
		/// Filled through addHalo or ReadUnzipBuf; getHalo returns the live list itself, so callers
		/// can change it in place.
		/// </summary>
		private List<int> halo;
		/// <summary>
		/// Like halo, getActors exposes the live list, and each element serializes itself.
		/// </summary>
		private List<GC2GS_ActorInfo_Mail_Content_ver1> actors;
		public GC2GS_GoldMineCollectingUserTeams_Content()
		{
			targetName = string.Empty;
			targetIcon = 0;
			quantity = 0;
			targetLvl = 0;
			targetVipLevel = 0;
			targetGuildCode = string.Empty;
			power = 0;
			ordnanceType = 0;
			ordnanceLvl = 0;
			skillType01 = 0;
			skillTypeLvl01 = 0;
			skillType02 = 0;
			skillTypeLvl02 = 0;
			teamHp = 0;
			halo = new List<int>();
			actors = new List<GC2GS_ActorInfo_Mail_Content_ver1>();
		}
		public byte getMainOrder()
		{
			return 0;		
		}
		public byte getSubOrder()
		{
			return 0;		
		}
		public string getTargetName()
		{
			return targetName;		
		}
		public void setTargetName(string _targetName)
		{
			targetName = _targetName;		
		}
		public int getTargetIcon()
		{
			return targetIcon;		
		}
		public void setTargetIcon(int _targetIcon)
		{
			targetIcon = _targetIcon;		
		}
		public int getQuantity()
		{
			return quantity;		
		}
		public void setQuantity(int _quantity)
		{
			quantity = _quantity;		
		}
		public int getTargetLvl()
		{
			return targetLvl;		
		}
		public void setTargetLvl(int _targetLvl)
		{
			targetLvl = _targetLvl;		
		}
		public int getTargetVipLevel()
		{
			return targetVipLevel;		
		}
		public void setTargetVipLevel(int _targetVipLevel)
		{
			targetVipLevel = _targetVipLevel;		
		}
		public string getTargetGuildCode()
		{
			return targetGuildCode;		
		}
		public void setTargetGuildCode(string _targetGuildCode)
		{
			targetGuildCode = _targetGuildCode;		
		}
		public long getPower()
		{
			return power;		
		}
		public void setPower(long _power)
		{
			power = _power;		
		}
		public int getOrdnanceType()
		{
			return ordnanceType;		
		}
		public void setOrdnanceType(int _ordnanceType)
		{
			ordnanceType = _ordnanceType;		
		}
		public int getOrdnanceLvl()
		{
			return ordnanceLvl;		
		}
		public void setOrdnanceLvl(int _ordnanceLvl)
		{
			ordnanceLvl = _ordnanceLvl;		
		}
		public int getSkillType01()
		{
			return skillType01;		
		}
		public void setSkillType01(int _skillType01)
		{
			skillType01 = _skillType01;		
		}
		public int getSkillTypeLvl01()
		{
			return skillTypeLvl01;		
		}
		public void setSkillTypeLvl01(int _skillTypeLvl01)
		{
			skillTypeLvl01 = _skillTypeLvl01;		
		}
		public int getSkillType02()
		{
			return skillType02;		
		}
		public void setSkillType02(int _skillType02)
		{
			skillType02 = _skillType02;		
		}
		public int getSkillTypeLvl02()
		{
			return skillTypeLvl02;		
		}
		public void setSkillTypeLvl02(int _skillTypeLvl02)
		{
			skillTypeLvl02 = _skillTypeLvl02;		
		}
		public long getTeamHp()
		{
			return teamHp;		
		}
		public void setTeamHp(long _teamHp)
		{
			teamHp = _teamHp;		
		}
		public List<int> getHalo()
		{
			return halo;		
		}
		public void addHalo(int _halo)
		{
			halo.Add(_halo);		
		}
		public List<GC2GS_ActorInfo_Mail_Content_ver1> getActors()
		{
			return actors;		
		}
		public void addActors(GC2GS_ActorInfo_Mail_Content_ver1 _actors)
		{
			actors.Add(_actors);		
		}
		public  int GetBufSize(){
			int iRet = 0;
			// The fixed 56 bytes are ten ints at 4 bytes (40) plus the two longs power and teamHp
			// at 8 bytes (16). The two strings' sizes come from ALProtocolCommon.GetStringBufSize.
			iRet += 56;
				iRet += ALProtocolCommon.GetStringBufSize(targetName);
				iRet += ALProtocolCommon.GetStringBufSize(targetGuildCode);
			// A 2-byte short count plus 4 bytes per int. Three halo entries add 2 + 12 = 14.
			iRet += 2+halo.Count*4;
			// A 2-byte count plus 28 bytes per actor. Two actors add 2 + 56 = 58, so with three
			// halo entries the total is 128 plus the string sizes.
			iRet += 2+actors.Count*28;
			return iRet;
		}
		public int GetFullPackBufSize(){
			int iRet = 0;
			// Two more than GetBufSize, for the main and sub order bytes that makeFullPackage
			// writes first.
			iRet += 58;
				iRet += ALProtocolCommon.GetStringBufSize(targetName);
				iRet += ALProtocolCommon.GetStringBufSize(targetGuildCode);
			iRet += 2+halo.Count*4;
			iRet += 2+actors.Count*28;
			return iRet;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		   {
			short temp;
				// Scalars are read in exactly PutUnzipBuf's order: name, four ints, guild code,
				// power, six ints, then teamHp.
				targetName = _buf.getString();
				targetIcon = _buf.getInt();
				quantity = _buf.getInt();
				targetLvl = _buf.getInt();
				targetVipLevel = _buf.getInt();
				targetGuildCode = _buf.getString();
				power = _buf.getLong();
				ordnanceType = _buf.getInt();
				ordnanceLvl = _buf.getInt();
				skillType01 = _buf.getInt();
				skillTypeLvl01 = _buf.getInt();
				skillType02 = _buf.getInt();
				skillTypeLvl02 = _buf.getInt();
				teamHp = _buf.getLong();
			// Reads the short count of halo ints. Entries are appended to whatever halo already
			// holds, so decoding into a fresh instance yields exactly the sent list.
			temp = _buf.getShort();
			int i, len;
			for (i=0; i<temp; i++){
				len=0;
				// len holds each decoded halo value, not a length.
				len = _buf.getInt();
				halo.Add(len);
			}
			// Actor count, read as a short like the halo count. Each actor is built fresh and then
			// fills itself from the same buffer position.
			temp = _buf.getShort();
			for (int i2=0; i2<temp; i2++){
				GC2GS_ActorInfo_Mail_Content_ver1 obj = new GC2GS_ActorInfo_Mail_Content_ver1();
				obj.ReadUnzipBuf(_buf);
				actors.Add(obj);
			}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
				_buf.putString(targetName);
				_buf.putInt(targetIcon);
				_buf.putInt(quantity);
				_buf.putInt(targetLvl);
				_buf.putInt(targetVipLevel);
				_buf.putString(targetGuildCode);
				_buf.putLong(power);
				_buf.putInt(ordnanceType);
				_buf.putInt(ordnanceLvl);
				_buf.putInt(skillType01);
				_buf.putInt(skillTypeLvl01);
				_buf.putInt(skillType02);
				_buf.putInt(skillTypeLvl02);
				_buf.putLong(teamHp);
			// The count is written as a short, so the list length has to fit in a short for
			// ReadUnzipBuf to read the same number back.
			_buf.putShort((short)halo.Count);
			for (int _i=0; _i<halo.Count; _i++){
				 _buf.putInt(halo[_i]);
			}
			// Each actor appends its own bytes after the count, in list order.
			_buf.putShort((short)actors.Count);
			for (int _i=0; _i<actors.Count; _i++){
				actors[_i].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			// Sized from GetBufSize, so the buffer fits only if the length formula matches what
			// PutUnzipBuf writes.
			int iPackSize = this.GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(iPackSize);
			_buf.put(this.getMainOrder());
			_buf.put(this.getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer is ignored without error.
			if (_recBuf == null)
				return;
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int iPackSize = this.GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(iPackSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// ReadUnzipBuf begins with targetName, so the array must be a bare payload from
			// makePackage, without the order header.
			ALProtocolBuf _pbuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_pbuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
