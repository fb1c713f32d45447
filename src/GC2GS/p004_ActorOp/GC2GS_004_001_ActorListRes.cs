/*
 * Returns the list of actors as a short count followed by each GC2GS_ActorInfo written by its own
 * PutUnzipBuf, under header bytes 4 and 1. Sizes are summed from each element's GetBufSize, so
 * makeFullPackage allocates for exactly the actors present at call time. ReadUnzipBuf reads the
 * count, then builds and appends one new element per entry.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 请求所有角色
     *
     */
    public class GC2GS_004_001_ActorListRes : _IALProtocolStructure
    {
        /// <summary>
        /// Returned by reference from getActors, so any change a caller makes to that list is what
        /// later gets serialized.
        /// </summary>
        private List<GC2GS_ActorInfo> actors; //列表

        public GC2GS_004_001_ActorListRes()
        {
            actors = new List<GC2GS_ActorInfo>();
        }

        public byte getMainOrder()
        {
            return 4;
        }

        public byte getSubOrder()
        {
            return 1;
        }

        /**
         *
         * 获取 actors
         */
        public List<GC2GS_ActorInfo> getActors()
        {
            return actors;
        }

        /**
         *
         * 添加 actors
         */
        public void addActors(GC2GS_ActorInfo _actors)
        {
            actors.Add(_actors);
        }

        /// <summary>
        /// Two bytes for the count plus each element's own size. With no actors the result is 2,
        /// and GetFullPackBufSize gives 4.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // actors 长度
            iBuffSize += 2;
            // actors 结构体
            for (int i = 0; i < actors.Count; i++)
            {
                iBuffSize += actors[i].GetBufSize();
            }

            return iBuffSize;
        }

        /// <summary>
        /// Repeats the GetBufSize sum starting from 2 for the header, so it always equals
        /// GetBufSize() + 2.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int iBuffSize = 2;
            // actors 长度
            iBuffSize += 2;
            // actors 结构体
            for (int i = 0; i < actors.Count; i++)
            {
                iBuffSize += actors[i].GetBufSize();
            }

            return iBuffSize;
        }

        /// <summary>
        /// Appends to the current list without clearing it, so reading into an instance that
        /// already holds actors keeps the old entries ahead of the new ones.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            int c_size = _buf.getShort();
            for (int i = 0; i < c_size; i++)
            {
                GC2GS_ActorInfo actors_list_eletment = new GC2GS_ActorInfo();
                actors_list_eletment.ReadUnzipBuf(_buf);
                actors.Add(actors_list_eletment);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to short to fit the 2 bytes counted for it, so only its low 16
            // bits are written.
            _buf.putShort((short)actors.Count);
            for (int i = 0; i < actors.Count; i++)
            {
                actors[i].PutUnzipBuf(_buf);
            }
        }

        public byte[] makeFullPackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize + 2);
            recBuf.put(getMainOrder());
            recBuf.put(getSubOrder());
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize);
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
