/*
 * Carries a box id and a box state as two 4-byte ints and packs them to, or unpacks them from, an
 * ALProtocolBuf. PutUnzipBuf writes boxId then boxStage, which is the order ReadUnzipBuf expects.
 * The makePackage and readPackage methods only wrap those two calls, adding buffer allocation or
 * the two zero order bytes.
 */
using System;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_ActivityTaskBoxInfo : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //活动宝箱类型ID
        private int boxId;

        //宝箱状态
        private int boxStage;
        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActivityTaskBoxInfo()
        {
            boxId = 0;

            boxStage = 0;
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

        //活动宝箱类型ID
        public int getBoxId()
        {
            return boxId;
        }

        //宝箱状态
        public int getBoxStage()
        {
            return boxStage;
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //活动宝箱类型ID
        public void setBoxId(int _boxId)
        {
            boxId = _boxId;
        }

        //宝箱状态
        public void setBoxStage(int _boxStage)
        {
            boxStage = _boxStage;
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
        /// Two ints make an 8-byte body, and the two order bytes raise it to 10.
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
            // The first int on the wire is always taken as boxId, so a sender that swaps the
            // fields swaps the values with no sign of it.
            boxId = _buf.getInt();

            boxStage = _buf.getInt();

        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(boxId);

            _buf.putInt(boxStage);
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // 8 + 2 = 10 bytes: main order byte, sub order byte, then the two ints.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

            buf.put(getMainOrder());
            buf.put(getSubOrder());
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // Null means nothing is written, and the caller gets no signal.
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
            // Eight bytes holding only boxId and boxStage, with no order bytes in front.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // Reads boxId and boxStage from the wrapped bytes without skipping any header,
            // matching makePackage output.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
