/*
 * Packs an actor record into an ALProtocolBuf and reads it back. The record is a long uid, four
 * ints, a counted list of nested GC2GS_RuneInfo records, another int and a counted list of longs.
 * Each list goes on the wire as a 2-byte count followed by its elements, and the nested records
 * are written and read by their own PutUnzipBuf and ReadUnzipBuf. GetBufSize adds the list sizes
 * to 28 fixed bytes, so the buffer makePackage allocates grows with the list lengths.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_ActorInfo : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //UID
        private long uid;

        //Ref
        private int refId;

        //札衬
        private int level;

        //袍吝 瓤苞摹
        private int exp;

        //殿鞭巢
        private int grade;

        //俏
        private List<GC2GS_RuneInfo> runeList;

        //己鸥
        private int starLevel;

        //曼搁 厘厚
        private List<long> equipSid;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActorInfo()
        {
            uid = 0;

            refId = 0;

            level = 0;

            exp = 0;

            grade = 0;

            // Both lists are created here and no setter replaces them. getRuneList and getEquipSid
            // therefore hand out the live lists, and anything added through them is packed next
            // time.
            runeList = new List<GC2GS_RuneInfo>();

            starLevel = 0;

            equipSid = new List<long>();
        }
        //-----------------------------------------------------------------------------------------------
        //Get Function
        public byte getMainOrder()
        {
            return (byte)0;
        }
        public byte getSubOrder()
        {
            return (byte)0;
        }

        //UID
        public long getUid()
        {
            return uid;
        }

        //Ref
        public int getRefId()
        {
            return refId;
        }

        //札衬
        public int getLevel()
        {
            return level;
        }

        //袍吝 瓤苞摹
        public int getExp()
        {
            return exp;
        }

        //殿鞭巢
        public int getGrade()
        {
            return grade;
        }

        //俏
        public List<GC2GS_RuneInfo> getRuneList()
        {
            return runeList;
        }
        /// <summary>
        /// Appends one rune record; duplicates are kept and each one is sent.
        /// </summary>
        public void addRuneList(GC2GS_RuneInfo _runeList)
        {
            runeList.Add(_runeList);
        }

        //己鸥
        public int getStarLevel()
        {
            return starLevel;
        }

        //曼搁 厘厚
        public List<long> getEquipSid()
        {
            return equipSid;
        }
        /// <summary>
        /// Appends one id; duplicates are kept and each one is sent.
        /// </summary>
        public void addEquipSid(long _equipSid)
        {
            equipSid.Add(_equipSid);
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //UID
        public void setUid(long _uid)
        {
            uid = _uid;
        }

        //Ref
        public void setRefId(int _refId)
        {
            refId = _refId;
        }

        //札衬
        public void setLevel(int _level)
        {
            level = _level;
        }

        //袍吝 瓤苞摹
        public void setExp(int _exp)
        {
            exp = _exp;
        }

        //殿鞭巢
        public void setGrade(int _grade)
        {
            grade = _grade;
        }

        //己鸥
        public void setStarLevel(int _starLevel)
        {
            starLevel = _starLevel;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 28; //require(int*5 + long*1)

            // Each rune record is counted as 8 bytes, plus 2 for the count, so 3 runes add 2 + 24
            // = 26.
            iSize += 2 + runeList.Count * 8;  //lengthOf(runeList) + elements

            iSize += 2;  //lengthOf(equipSid)
            // Each id is a long, so 2 ids add 2 + 16 = 18. With 3 runes and 2 ids the total is 28
            // + 26 + 18 = 72.
            if (equipSid != null)
            {
                for (int i = 0; i < equipSid.Count; i++)
                {
                    iSize += sizeof(long);
                }
            }

            //Complete
            return iSize;
        }

        public int GetFullPackBufSize()
        {
            // The same sum as GetBufSize, but starting from 30: the 28 fixed bytes plus the two
            // order bytes.
            int iSize = 30;
            iSize += 2 + runeList.Count * 8;  //lengthOf(runeList) + elements
            iSize += 2;  //lengthOf(equipSid)
            if (equipSid != null)
            {
                for (int i = 0; i < equipSid.Count; i++)
                {
                    iSize += sizeof(long);
                }
            }

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            uid = _buf.getLong();

            refId = _buf.getInt();

            level = _buf.getInt();

            exp = _buf.getInt();

            grade = _buf.getInt();

            //Check 1
            short shState_1 = _buf.getShort();
            // A zero or negative count reads no records. Entries are appended, so reading into an
            // instance that already holds runes keeps the old ones in front.
            for (int i = 0; i < shState_1; i++)
            {
                GC2GS_RuneInfo cls2 = new GC2GS_RuneInfo();
                // Each nested record consumes its own bytes from the shared buffer, which leaves
                // the position at starLevel once the loop ends.
                cls2.ReadUnzipBuf(_buf);
                runeList.Add(cls2);
            }

            // starLevel sits between the two lists on the wire, so it can only be read after every
            // rune record has been consumed.
            starLevel = _buf.getInt();

            //Check 2
            short shState_2 = _buf.getShort();
            for (int i = 0; i < shState_2; i++)
            {
                long longRead = 0;
                longRead = _buf.getLong();

                equipSid.Add(longRead);
            }

        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(uid);

            _buf.putInt(refId);

            _buf.putInt(level);

            _buf.putInt(exp);

            _buf.putInt(grade);

            // The count is cast to short, so the 2-byte field can carry at most 32767 entries.
            _buf.putShort((short)runeList.Count);
            for (int i = 0; i < runeList.Count; i++)
            {
                runeList[i].PutUnzipBuf(_buf);
            }

            _buf.putInt(starLevel);

            // Uses the same 2-byte count layout as the rune list, followed by one 8-byte long per
            // id.
            _buf.putShort((short)equipSid.Count);
            for (int i = 0; i < equipSid.Count; i++)
            {
                _buf.putLong(equipSid[i]);
            }
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // For the 72-byte example this allocates 74 bytes.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

            buf.put(getMainOrder());
            buf.put(getSubOrder());
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // Nothing is written for a null buffer.
            if (_recBuf == null)
                return;

            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize();
            // Body only, sized from the list lengths at the moment of the call.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // Reads the whole record, including both lists, from the wrapped bytes with no header
            // skipped.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
