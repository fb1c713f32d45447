/*
 * Packs an opponent record, including two strings, into an ALProtocolBuf and reads it back. The
 * wire order is uid, name, icon, level, power, rank, guildId, guildCode. That order differs from
 * the field declarations, so PutUnzipBuf and ReadUnzipBuf, not the declarations, define the
 * layout. Because the strings vary in length, GetBufSize asks ALProtocolCommon.GetStringBufSize
 * for each one and adds the results to 32 fixed bytes before makePackage allocates.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_Arena1OpponestInfo : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //chUid
        private long uid;

        //Icon
        private int icon;

        //Level
        private int level;

        //企
        private int power;

        //摧谬 沥焊

        private int rank;

        //捞抚
        private string name;

        //GuildId
        private long guildId;

        //GuildCode
        private string guildCode;

        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_Arena1OpponestInfo()
        {
            // Both strings start as string.Empty rather than null. The constructor sets the fields
            // in wire order, not declaration order.
            uid = 0;

            name = string.Empty;

            icon = 0;

            level = 0;

            power = 0;

            rank = 0;

            guildId = 0;

            guildCode = string.Empty;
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

        //chUid
        public long getUid()
        {
            return uid;
        }

        //捞抚
        public string getName()
        {
            return name;
        }

        //Icon
        public int getIcon()
        {
            return icon;
        }

        //Level
        public int getLevel()
        {
            return level;
        }

        //企
        public int getPower()
        {
            return power;
        }

        //摧谬 沥焊
        public int getRank()
        {
            return rank;
        }

        //GuildId
        public long getGuildId()
        {
            return guildId;
        }

        //GuildCode
        public string getGuildCode()
        {
            return guildCode;
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //chUid
        public void setUid(long _uid)
        {
            uid = _uid;
        }

        //捞抚
        public void setName(string _name)
        {
            // Stores whatever is passed in, as setGuildCode does.
            name = _name;
        }

        //Icon
        public void setIcon(int _icon)
        {
            icon = _icon;
        }

        //Level
        public void setLevel(int _level)
        {
            level = _level;
        }

        //企
        public void setPower(int _power)
        {
            power = _power;
        }

        //摧谬 沥焊
        public void setRank(int _rank)
        {
            rank = _rank;
        }

        //GuildId
        public void setGuildId(long _guildId)
        {
            guildId = _guildId;
        }

        //GuildCode
        public void setGuildCode(string _guildCode)
        {
            guildCode = _guildCode;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 32; //require(long*2 + int*4)
            // The fixed part is two 8-byte longs and four 4-byte ints, 16 + 16 = 32. Each string
            // then adds whatever GetStringBufSize reports for it.
            iSize += ALProtocolCommon.GetStringBufSize(name);
            iSize += ALProtocolCommon.GetStringBufSize(guildCode);

            //Complete
            return iSize;
        }

        public int GetFullPackBufSize()
        {
            // 34 is the 32 fixed bytes plus the two order bytes; the string sizes are then added
            // the same way as in GetBufSize.
            int iSize = 34;
            iSize += ALProtocolCommon.GetStringBufSize(name);
            iSize += ALProtocolCommon.GetStringBufSize(guildCode);

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            uid = _buf.getLong();

            // name comes right after uid on the wire, before the four ints, so the string has to
            // be consumed before icon can be found.
            name = _buf.getString();

            icon = _buf.getInt();

            level = _buf.getInt();

            power = _buf.getInt();

            rank = _buf.getInt();

            guildId = _buf.getLong();

            // guildCode is last, so its length decides where this record ends inside a shared
            // buffer.
            guildCode = _buf.getString();

        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The write order mirrors ReadUnzipBuf exactly: long, string, four ints, long, string.
            _buf.putLong(uid);
            _buf.putString(name);

            _buf.putInt(icon);

            _buf.putInt(level);

            _buf.putInt(power);

            _buf.putInt(rank);
            _buf.putLong(guildId);
            _buf.putString(guildCode);
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // The size depends on the current string contents, so it is computed right before
            // allocating.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

            buf.put(getMainOrder());
            buf.put(getSubOrder());
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // Returns without writing when the buffer is null.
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
            // Body only: the fixed 32 bytes plus both strings.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // Reads from the start of the body with no order bytes skipped.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
