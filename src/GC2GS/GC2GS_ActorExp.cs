/*
 * Packs five 4-byte ints into an ALProtocolBuf and reads them back in the same order: actorItemId
 * followed by two level and exp pairs named pre and now. The class only stores and moves these
 * values. It makes no check here on how the pre and now pairs relate, so nowLevel may even be
 * below preLevel.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_ActorExp : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //actoritemid
        private int actorItemId;

        //I min
        private int preLevel;

        //馆布
        private int preExp;

        //碍 min
        private int nowLevel;

        //现瓦
        private int nowExp;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActorExp()
        {
            // Every field starts at zero, so an unset instance packs as 20 zero bytes of body.
            actorItemId = 0;

            preLevel = 0;

            preExp = 0;

            nowLevel = 0;

            nowExp = 0;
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

        //actoritemid
        public int getActorItemId()
        {
            return actorItemId;
        }

        //I min
        public int getPreLevel()
        {
            return preLevel;
        }

        //馆布
        public int getPreExp()
        {
            return preExp;
        }

        //碍 min
        public int getNowLevel()
        {
            return nowLevel;
        }

        //现瓦
        public int getNowExp()
        {
            return nowExp;
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //actoritemid
        public void setActorItemId(int _actorItemId)
        {
            actorItemId = _actorItemId;
        }

        //I min
        public void setPreLevel(int _preLevel)
        {
            preLevel = _preLevel;
        }

        //馆布
        public void setPreExp(int _preExp)
        {
            preExp = _preExp;
        }

        //碍 min
        public void setNowLevel(int _nowLevel)
        {
            nowLevel = _nowLevel;
        }

        //现瓦
        public void setNowExp(int _nowExp)
        {
            nowExp = _nowExp;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 20; //require(int*5)

            //Complete
            return iSize;
        }

        /// <summary>
        /// Five ints at 4 bytes each give a 20-byte body, and the 2 order bytes bring it to 22.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int iSize = 22;

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The read order (actorItemId, preLevel, preExp, nowLevel, nowExp) is the wire layout
            // and must match PutUnzipBuf exactly.
            actorItemId = _buf.getInt();

            preLevel = _buf.getInt();

            preExp = _buf.getInt();

            nowLevel = _buf.getInt();

            nowExp = _buf.getInt();

        }
        /// <summary>
        /// Mirrors ReadUnzipBuf. Changing the order here without changing it there would make, for
        /// example, preExp arrive as nowLevel.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(actorItemId);

            _buf.putInt(preLevel);

            _buf.putInt(preExp);

            _buf.putInt(nowLevel);

            _buf.putInt(nowExp);
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // 20 + 2 = 22 bytes, with the order bytes first.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

            buf.put(getMainOrder());
            buf.put(getSubOrder());
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // Returns without writing or signalling when the buffer is null.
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
            // A 20-byte body with no order bytes.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // No header bytes are skipped, so this expects makePackage output or a buffer already
            // positioned at the body.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
