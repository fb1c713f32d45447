/*
 * Carries three 4-byte ints (activityId, refId and rank) and packs them to, or unpacks them from,
 * an ALProtocolBuf in that order. Unlike GC2GS_ActivityScoreMail, this layout puts refId between
 * activityId and rank, so reading these bytes with the two-field class would take refId as rank.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ActivityScoreMailV1 : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //衡动Id
        private int activityId;

        //Ref
        private int refId;

        //菊痕
        private int rank;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActivityScoreMailV1()
        {
            // All fields start at zero, so a fresh instance packs as 12 zero bytes.
            activityId = 0;

            refId = 0;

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

        //Ref
        public int getRefId()
        {
            return refId;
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

        //Ref
        public void setRefId(int _refId)
        {
            refId = _refId;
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
            activityId = _buf.getInt();

            // refId is the second int on the wire.
            refId = _buf.getInt();

            rank = _buf.getInt();

        }
        /// <summary>
        /// Same order as ReadUnzipBuf: activityId, refId, rank.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(activityId);

            _buf.putInt(refId);

            _buf.putInt(rank);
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
            // No order bytes are skipped before the three ints.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
