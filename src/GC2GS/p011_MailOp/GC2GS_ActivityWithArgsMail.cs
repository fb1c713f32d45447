/*
 * Packs two ints and a counted list of strings into an ALProtocolBuf and reads them back. The list
 * goes on the wire as a 2-byte count followed by each string in list order. GetBufSize sums
 * GetStringBufSize over the strings, so makePackage can allocate the size before PutUnzipBuf
 * writes. ReadUnzipBuf appends what it reads to the existing list.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ActivityWithArgsMail : _IALProtocolStructure
    {
        //-----------------------------------------------------------------------------------------------
        //Member Variables

        //衡动ID
        private int activityId;

        //Ref
        private int refId;

        //街计
        private List<string> args;

        //-----------------------------------------------------------------------------------------------
        //Constructor
        public GC2GS_ActivityWithArgsMail()
        {
            activityId = 0;

            refId = 0;

            // The list is created once and only ever added to. getArgs returns the live list, so
            // changes made through it show up in the next pack.
            args = new List<string>();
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

        //衡动ID
        public int getActivityId()
        {
            return activityId;
        }

        //Ref
        public int getRefId()
        {
            return refId;
        }

        //街计
        public List<string> getArgs()
        {
            return args;
        }
        /// <summary>
        /// Appends one string. Strings are sent in the order they were added, and duplicates are
        /// kept.
        /// </summary>
        public void addArgs(String _args)
        {
            args.Add(_args);
        }

        //-----------------------------------------------------------------------------------------------
        //Set Function

        //衡动ID
        public void setActivityId(int _activityId)
        {
            activityId = _activityId;
        }

        //Ref
        public void setRefId(int _refId)
        {
            refId = _refId;
        }

        //-----------------------------------------------------------------------------------------------
        //归纳函数

        //------(Operation Code Data Size)
        public int GetBufSize()
        {
            //Operation Args
            int iSize = 8; //require(int*2)

            // Adds 2 bytes for the count. With two args whose sizes are a and b, the total is 8 +
            // 2 + a + b.
            iSize += 2;  //lengthOf(args)
            if (args != null)
            {
                for (int i = 0; i < args.Count; i++)
                {
                    iSize += ALProtocolCommon.GetStringBufSize(args[i]);
                }
            }

            //Complete
            return iSize;
        }

        public int GetFullPackBufSize()
        {
            // 10 is the 8 fixed bytes plus 2 order bytes; the count and strings are then added as
            // in GetBufSize.
            int iSize = 10;
            iSize += 2;  //lengthOf(args)
            if (args != null)
            {
                for (int i = 0; i < args.Count; i++)
                {
                    iSize += ALProtocolCommon.GetStringBufSize(args[i]);
                }
            }

            //Complete
            return iSize;
        }


        //------(Unzip Buffer)
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            activityId = _buf.getInt();

            refId = _buf.getInt();

            //Check 1
            short shState_1 = _buf.getShort();
            // A zero or negative count reads no strings. Each string read is appended after any
            // already in the list.
            for (int i = 0; i < shState_1; i++)
            {
                string strRead = string.Empty;
                strRead = _buf.getString();

                args.Add(strRead);
            }

        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(activityId);

            _buf.putInt(refId);

            // The count is cast to short, so at most 32767 strings fit the 2-byte field.
            _buf.putShort((short)args.Count);
            for (int i = 0; i < args.Count; i++)
            {
                _buf.putString(args[i]);
            }
        }

        //------(Pack . Unpack)
        //Make Package
        public byte[] makeFullPackage()
        {
            //Malloc BufferSize
            int bufSize = GetBufSize() + 2;
            // Allocates the body size from GetBufSize plus the two order bytes.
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
            // Only the two ints, the count and the strings, with no order bytes.
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);

            return buf.getBuf();
        }

        //Read Package
        public void readPackage(byte[] _buf)
        {
            // Reads the two ints and the string list with no header skipped.
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
