/*
 * Carries two 4-byte ints, activityId then rank, and packs them to, or unpacks them from, an
 * ALProtocolBuf in that order. GC2GS_ActivityScoreMailV1 inserts refId between these same two
 * fields, so the two layouts cannot be swapped for each other on the wire.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ActivityScoreMail : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //衡动Id
        private int activityId;

        //菊痕
        private int rank;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActivityScoreMail()
        {
            activityId = 0;

            rank = 0;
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

        //衡动Id
        public int getActivityId()
        {
            return activityId;
        }

        //菊痕
        public int getRank()
        {
            return rank;
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //衡动Id
        public void setActivityId(int _activityId)
        {
            activityId = _activityId;
        }

        //菊痕
        public void setRank(int _rank)
        {
            rank = _rank;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 8; //require(int*2)

            //Complete
            return iSize;
        }

        /// <summary>
        /// 2 × 4 = 8 body bytes, plus 2 order bytes, gives 10.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int iSize = 10;

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // activityId is read first and rank second; this layout has no refId.
            activityId = _buf.getInt();

            rank = _buf.getInt();

        }
        /// <summary>
        /// Mirrors ReadUnzipBuf field for field.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(activityId);

            _buf.putInt(rank);
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // 8 + 2 = 10 bytes.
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
            // An 8-byte body only.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // No header bytes are skipped before the two ints.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
