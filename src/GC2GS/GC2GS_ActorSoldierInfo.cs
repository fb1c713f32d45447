/*
 * Stores three 4-byte ints (actorId, type and quanity) and moves them between the object and an
 * ALProtocolBuf in that fixed order. The packing methods size a buffer from GetBufSize, optionally
 * write the two zero order bytes first, and hand the buffer to PutUnzipBuf. The reading methods
 * hand bytes to ReadUnzipBuf.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_ActorSoldierInfo : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //释捞叼ID
        private int actorId;

        //局劳ID
        private int type;

        //熔荤乐绰 局劳 荐樊
        private int quanity;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActorSoldierInfo()
        {
            // All three fields start at zero, so an unset instance packs as 12 zero bytes of body.
            actorId = 0;

            type = 0;

            quanity = 0;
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

        //释捞叼ID
        public int getActorId()
        {
            return actorId;
        }

        //局劳ID
        public int getType()
        {
            return type;
        }

        //熔荤乐绰 局劳 荐樊
        public int getQuanity()
        {
            return quanity;
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //释捞叼ID
        public void setActorId(int _actorId)
        {
            actorId = _actorId;
        }

        //局劳ID
        public void setType(int _type)
        {
            type = _type;
        }

        //熔荤乐绰 局劳 荐樊
        public void setQuanity(int _quanity)
        {
            quanity = _quanity;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 12; //require(int*3)

            //Complete
            return iSize;
        }

        /// <summary>
        /// 3 × 4 = 12 body bytes, plus 2 order bytes, gives 14.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int iSize = 14;

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads actorId, type and quanity in wire order. Values are stored exactly as sent, so
            // a negative quanity arrives unchanged.
            actorId = _buf.getInt();

            type = _buf.getInt();

            quanity = _buf.getInt();

        }
        /// <summary>
        /// Must keep the same order as ReadUnzipBuf, since together the two methods are the only
        /// definition of this layout.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(actorId);

            _buf.putInt(type);

            _buf.putInt(quanity);
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // 12 + 2 = 14 bytes.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

            buf.put(getMainOrder());
            buf.put(getSubOrder());
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer is ignored without error.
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
            // 12 bytes, body only.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // Reads the three ints from the wrapped bytes with no header skipped.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
