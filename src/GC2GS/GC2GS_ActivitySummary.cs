/*
 * Holds one activity summary as six fixed-size values and converts it to and from an ALProtocolBuf
 * byte stream. PutUnzipBuf and ReadUnzipBuf set the wire order: activityId, refId, the clicked
 * flag as a single byte, then the three time values. Both must keep that order or a round trip
 * breaks. The makePackage methods size a buffer from GetBufSize before calling PutUnzipBuf, and
 * the readPackage methods pass bytes to ReadUnzipBuf. The main and sub order bytes are both zero
 * here.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS
{
    /// <summary>
    /// Fields carry no tags or lengths on the wire, so position alone decides which value is which.
    /// </summary>
    public class GC2GS_ActivitySummary : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //活动类型
        private int activityId;

        //活动配置ID
        private int refId;

        //进入界面后，首次被点击(没显示小红点而已，并没有领奖)
        private bool isClicked;
        //根据客户端上传的部分显示小红点
        private int noticeBeginTime;
        //活动真实开启时间
        private int activityBeginTime;
        //得出 活动什么时候 彻底结束了,此字帮 0 则是 没有配 表示 之前什么情况 现在还是什么情况
        private int activityEndTime;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActivitySummary()
        {
            // Every field starts at zero or false, so packing a fresh instance writes 21 zero
            // bytes of body.
            activityId = 0;

            refId = 0;

            isClicked = false;

            noticeBeginTime = 0;

            activityBeginTime = 0;

            activityEndTime = 0;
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

        //活动类型
        public int getActivityId()
        {
            return activityId;
        }

        //活动配置ID
        public int getRefId()
        {
            return refId;
        }

        //进入界面后，首次被点击(没显示小红点而已，并没有领奖)
        public bool getIsClicked()
        {
            return isClicked;
        }
        //根据客户端上传的部分显示小红点
        public int getNoticeBeginTime()
        {
            return noticeBeginTime;
        }
        //活动真实开启时间
        public int getActivityBeginTime()
        {
            return activityBeginTime;
        }
        //得出 活动什么时候 彻底结束了,此字帮 0 则是 没有配 表示 之前什么情况 现在还是什么情况
        public int getActivityEndTime()
        {
            return activityEndTime;
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //活动类型
        public void setActivityId(int _activityId)
        {
            activityId = _activityId;
        }

        //活动配置ID
        public void setRefId(int _refId)
        {
            refId = _refId;
        }

        //进入界面后，首次被点击(没显示小红点而已，并没有领奖)
        public void setIsClicked(bool _isClicked)
        {
            isClicked = _isClicked;
        }
        //根据客户端上传的部分显示小红点
        public void setNoticeBeginTime(int _noticeBeginTime)
        {
            noticeBeginTime = _noticeBeginTime;
        }
        //活动真实开启时间
        public void setActivityBeginTime(int _activityBeginTime)
        {
            activityBeginTime = _activityBeginTime;
        }
        //得出 活动什么时候 彻底结束了,此字帮 0 则是 没有配 表示 之前什么情况 现在还是什么情况
        public void setActivityEndTime(int _activityEndTime)
        {
            activityEndTime = _activityEndTime;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 21;  //require(int*5 + bool(int8)*1)

            //Complete
            return iSize;
        }

        /// <summary>
        /// The body is 21 bytes, five 4-byte ints plus one byte for the flag, and the two order
        /// bytes raise that to 23. This number has to change together with GetBufSize whenever a
        /// field is added.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int iSize = 23;

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            activityId = _buf.getInt();

            refId = _buf.getInt();

            // Any nonzero byte reads as true, so only 0 means false; PutUnzipBuf always writes
            // exactly 0 or 1.
            isClicked = (_buf.get() == 0) ? false : true;

            noticeBeginTime = _buf.getInt();

            activityBeginTime = _buf.getInt();

            activityEndTime = _buf.getInt();

        }
        /// <summary>
        /// Writes the same fields in the same order ReadUnzipBuf reads them; reordering only one
        /// side shifts every later field.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(activityId);

            _buf.putInt(refId);

            _buf.put(isClicked == false ? (byte)0 : (byte)1);

            _buf.putInt(noticeBeginTime);

            _buf.putInt(activityBeginTime);

            _buf.putInt(activityEndTime);
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // Allocates 21 + 2 = 23 bytes: room for the main and sub order bytes followed by the
            // body.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

            buf.put(getMainOrder());
            buf.put(getSubOrder());
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target makes the call return without writing anything and without raising an
            // error.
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
            // Body only, with no order bytes, so 21 bytes are allocated.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // Wraps the bytes and reads the body directly with no order bytes skipped, which
            // matches what makePackage produces.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
