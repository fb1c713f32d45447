/*
 * Reports a successful resource point scout: the target coordinates, VIP level, quantity, power,
 * equipped ordnance and two skill slots, then two counted lists of halo ints and garrison actors.
 * The wire layout is ten 4-byte ints and one 8-byte long in declaration order, then for each list
 * a 16-bit count followed by its entries. PutUnzipBuf writes this layout and ReadUnzipBuf reads it
 * back in the same order, with actors delegated to their own PutUnzipBuf and ReadUnzipBuf. The
 * size methods assume a fixed width for each actor entry. makeFullPackage adds two zero order
 * bytes, and makePackage does not.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ScoutResourcepoint_Success_Content : _IALProtocolStructure
    {
        private int targetX; //目标X坐标
        private int targetY; //目标Y坐标
        private int targetVipLevel; //目标VIP等级
        private int quantity;
        private long power; //目标战斗力
        private int ordnanceType; //防守部队装备兵器编号
        private int ordnanceLvl; //防守部队兵器等级
        private int skillType01; //防守部队装备技能槽0个技类型
        private int skillTypeLvl01; //防守部队装备技能槽0个技等级
        private int skillType02; //防守部队装备技能槽1个技类型
        private int skillTypeLvl02; //防守部队装备技能槽1个技等级
        /// <summary>
        /// Encoded as a 16-bit count followed by one 4-byte int per entry.
        /// </summary>
        private List<int> halo;
        private List<GC2GS_ActorInfo_Mail_Content> garrisonActors; //防守部队

        public GC2GS_ScoutResourcepoint_Success_Content()
        {
            targetX = 0;
            targetY = 0;
            targetVipLevel = 0;
            quantity = 0;
            power = 0;
            ordnanceType = 0;
            ordnanceLvl = 0;
            skillType01 = 0;
            skillTypeLvl01 = 0;
            skillType02 = 0;
            skillTypeLvl02 = 0;
            // Both lists start empty. ReadUnzipBuf appends to them and does not clear them first.
            halo = new List<int>();
            garrisonActors = new List<GC2GS_ActorInfo_Mail_Content>();
        }

        public byte getMainOrder()
        {
            return 0;
        }

        public byte getSubOrder()
        {
            return 0;
        }

        public int getTargetX()
        {
            return this.targetX;
        }

        public void setTargetX(int _targetX)
        {
            this.targetX = _targetX;
        }

        public int getTargetY()
        {
            return this.targetY;
        }

        public void setTargetY(int _targetY)
        {
            this.targetY = _targetY;
        }

        public int getTargetVipLevel()
        {
            return this.targetVipLevel;
        }

        public void setTargetVipLevel(int _targetVipLevel)
        {
            this.targetVipLevel = _targetVipLevel;
        }

        public int getQuantity()
        {
            return this.quantity;
        }

        public void setQuantity(int _quantity)
        {
            this.quantity = _quantity;
        }

        public long getPower()
        {
            return this.power;
        }

        public void setPower(long _power)
        {
            this.power = _power;
        }

        public int getOrdnanceType()
        {
            return this.ordnanceType;
        }

        public void setOrdnanceType(int _ordnanceType)
        {
            this.ordnanceType = _ordnanceType;
        }

        public int getOrdnanceLvl()
        {
            return this.ordnanceLvl;
        }

        public void setOrdnanceLvl(int _ordnanceLvl)
        {
            this.ordnanceLvl = _ordnanceLvl;
        }

        public int getSkillType01()
        {
            return this.skillType01;
        }

        public void setSkillType01(int _skillType01)
        {
            this.skillType01 = _skillType01;
        }

        public int getSkillTypeLvl01()
        {
            return this.skillTypeLvl01;
        }

        public void setSkillTypeLvl01(int _skillTypeLvl01)
        {
            this.skillTypeLvl01 = _skillTypeLvl01;
        }

        public int getSkillType02()
        {
            return this.skillType02;
        }

        public void setSkillType02(int _skillType02)
        {
            this.skillType02 = _skillType02;
        }

        public int getSkillTypeLvl02()
        {
            return this.skillTypeLvl02;
        }

        public void setSkillTypeLvl02(int _skillTypeLvl02)
        {
            this.skillTypeLvl02 = _skillTypeLvl02;
        }

        public List<int> getHalo()
        {
            // Returns the live list, so additions through it change later sizing and writing.
            return halo;
        }

        public void addHalo(int _halo)
        {
            this.halo.Add(_halo);
        }

        public List<GC2GS_ActorInfo_Mail_Content> getGarrisonActors()
        {
            // Also returns the live list that PutUnzipBuf serializes.
            return garrisonActors;
        }

        public void addGarrisonActors(GC2GS_ActorInfo_Mail_Content _garrisonActors)
        {
            this.garrisonActors.Add(_garrisonActors);
        }

        public int GetBufSize()
        {
            // Eleven scalar fields: ten 4-byte ints plus the 8-byte power, 48 bytes.
            int iLen = 4 + 4 + 4 + 4 + 8 + 4 + 4 + 4 + 4 + 4 + 4;
            iLen = iLen + 2;
            // A 2-byte count prefix, then 4 bytes per halo value.
            iLen = iLen + halo.Count * 4;
            iLen = iLen + 2;
            // A 2-byte count prefix, then a fixed 24 bytes per garrison actor rather than each
            // actor's own size. The total is right only while an actor's PutUnzipBuf writes
            // exactly 24 bytes. With 3 halo values and 2 actors: 48 + 2 + 12 + 2 + 48 = 112.
            iLen = iLen + garrisonActors.Count * 24;
            return iLen;
        }

        public int GetFullPackBufSize()
        {
            // The same sum starting from 2 for the order bytes, so 114 for the example in
            // GetBufSize.
            int iLen = 2 + 4 + 4 + 4 + 4 + 8 + 4 + 4 + 4 + 4 + 4 + 4;
            iLen = iLen + 2;
            iLen = iLen + halo.Count * 4;
            iLen = iLen + 2;
            iLen = iLen + garrisonActors.Count * 24;
            return iLen;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.targetX = _buf.getInt();
            this.targetY = _buf.getInt();
            this.targetVipLevel = _buf.getInt();
            this.quantity = _buf.getInt();
            // Power is the only 8-byte field. Reading it as an int would shift every later field
            // by 4 bytes.
            this.power = _buf.getLong();
            this.ordnanceType = _buf.getInt();
            this.ordnanceLvl = _buf.getInt();
            this.skillType01 = _buf.getInt();
            this.skillTypeLvl01 = _buf.getInt();
            this.skillType02 = _buf.getInt();
            this.skillTypeLvl02 = _buf.getInt();
            // The count is a 16-bit short. Zero or a negative value reads no entries.
            Int16 haloSize = _buf.getShort();
            for (int i = 0; i < haloSize; i++)
            {
                int tempValue = 0;
                tempValue = _buf.getInt();
                halo.Add(tempValue);
            }
            Int16 garrisonActorsSize = _buf.getShort();
            for (int i = 0; i < garrisonActorsSize; i++)
            {
                GC2GS_ActorInfo_Mail_Content objGarrisonActors = new GC2GS_ActorInfo_Mail_Content();
                // Each actor consumes its own bytes from the shared buffer, so the garrison must
                // come after every halo value.
                objGarrisonActors.ReadUnzipBuf(_buf);
                garrisonActors.Add(objGarrisonActors);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.targetX);
            _buf.putInt(this.targetY);
            _buf.putInt(this.targetVipLevel);
            _buf.putInt(this.quantity);
            _buf.putLong(this.power);
            _buf.putInt(this.ordnanceType);
            _buf.putInt(this.ordnanceLvl);
            _buf.putInt(this.skillType01);
            _buf.putInt(this.skillTypeLvl01);
            _buf.putInt(this.skillType02);
            _buf.putInt(this.skillTypeLvl02);
            // The count is cast to 16 bits, so the list must stay within Int16 range for the
            // prefix to match the values written.
            _buf.putShort((Int16)halo.Count);
            for (int i = 0; i < halo.Count; i++)
            {
                _buf.putInt(halo[i]);
            }
            // Same 16-bit limit for actors. Each actor then writes itself in list order.
            _buf.putShort((Int16)garrisonActors.Count);
            for (int i = 0; i < garrisonActors.Count; i++)
            {
                garrisonActors[i].PutUnzipBuf(_buf);
            }
        }

        public byte[] makeFullPackage()
        {
            // The allocation relies on GetBufSize's fixed 24 bytes per actor matching what the
            // actors actually write.
            int iLen = GetBufSize() + 2;
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            sendBuf.put(0);
            sendBuf.put(0);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer returns with nothing written. Otherwise the order bytes precede the
            // payload.
            if (_recBuf == null)
                return;
            _recBuf.put(0);
            _recBuf.put(0);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iLen = GetBufSize();
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // Decoding starts at targetX with no header skipped. Use a fresh object, or the list
            // entries from an earlier read remain.
            ALProtocolBuf readBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(readBuf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
