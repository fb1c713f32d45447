/*
 * Packs eight 4-byte ints describing a hero slot into an ALProtocolBuf and reads them back: index,
 * heroId, level, star, rank and three soldier values. PutUnzipBuf and ReadUnzipBuf list the fields
 * in the same fixed order, and that order is all that tells the receiver which int is which. The
 * makePackage methods wrap PutUnzipBuf with a sized allocation; the full form also writes two
 * leading zero order bytes. readPackage wraps ReadUnzipBuf.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_Arena1DefineHeroInfo : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //distribution (from 0)
        private int index;

        //heroid
        private int heroId;

        //level
        private int level;

        //heroStars
        private int star;

        //rank

        private int rank;

        //soldier_type
        private int soldierType;

        //soldier_level
        private int soldierLevel;

        //soldier_num
        private int soldierNum;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_Arena1DefineHeroInfo()
        {
            // All eight fields start at zero, so a fresh instance packs as 32 zero bytes.
            index = 0;

            heroId = 0;

            level = 0;

            star = 0;

            rank = 0;

            soldierType = 0;

            soldierLevel = 0;

            soldierNum = 0;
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

        //distribution (from 0)
        public int getIndex()
        {
            return index;
        }

        //heroid
        public int getHeroId()
        {
            return heroId;
        }

        //level
        public int getLevel()
        {
            return level;
        }

        //heroStars
        public int getStar()
        {
            return star;
        }

        //rank
        public int getRank()
        {
            return rank;
        }

        //soldier_type
        public int getSoldierType()
        {
            return soldierType;
        }

        //soldier_level
        public int getSoldierLevel()
        {
            return soldierLevel;
        }

        //soldier_num
        public int getSoldierNum()
        {
            return soldierNum;
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //distribution (from 0)
        public void setIndex(int _index)
        {
            index = _index;
        }

        //heroid
        public void setHeroId(int _heroId)
        {
            heroId = _heroId;
        }

        //level
        public void setLevel(int _level)
        {
            level = _level;
        }

        //heroStars
        public void setStar(int _star)
        {
            star = _star;
        }

        //rank
        public void setRank(int _rank)
        {
            rank = _rank;
        }

        //soldier_type
        public void setSoldierType(int _soldierType)
        {
            soldierType = _soldierType;
        }

        //soldier_level
        public void setSoldierLevel(int _soldierLevel)
        {
            soldierLevel = _soldierLevel;
        }

        //soldier_num
        public void setSoldierNum(int _soldierNum)
        {
            soldierNum = _soldierNum;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 32; //require(int*8)

            //Complete
            return iSize;
        }

        /// <summary>
        /// 8 × 4 = 32 body bytes, plus the two order bytes, gives 34.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int iSize = 34;

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The wire order is index, heroId, level, star, rank, soldierType, soldierLevel,
            // soldierNum, so rank sits between star and soldierType.
            index = _buf.getInt();

            heroId = _buf.getInt();

            level = _buf.getInt();

            star = _buf.getInt();

            // Each value is stored as sent, with no limit applied, so for example a star of -1 is
            // kept.
            rank = _buf.getInt();

            soldierType = _buf.getInt();

            soldierLevel = _buf.getInt();

            soldierNum = _buf.getInt();

        }
        /// <summary>
        /// Writes must follow exactly the order read above. Inserting a field anywhere but the end
        /// shifts all later ints.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(index);

            _buf.putInt(heroId);

            _buf.putInt(level);

            _buf.putInt(star);

            _buf.putInt(rank);

            _buf.putInt(soldierType);

            _buf.putInt(soldierLevel);

            _buf.putInt(soldierNum);
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // 32 + 2 = 34 bytes: main order, sub order, then the eight ints.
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
            // 32 bytes, body only.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // No order bytes are skipped before the eight ints are read.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
