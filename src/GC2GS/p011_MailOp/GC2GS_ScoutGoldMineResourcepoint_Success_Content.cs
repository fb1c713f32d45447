/*
 * Reports a successful gold-mine resource point scout: the target coordinates plus a
 * variable-length list of team entries. The payload is X, then Y, then an Int16 count, then each
 * team's own encoding. Sizing, writing and reading all walk the list in the same order and
 * delegate each entry to its own GetBufSize, PutUnzipBuf and ReadUnzipBuf. makePackage sends the
 * bare payload. makeFullPackage adds two zero order bytes in front.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ScoutGoldMineResourcepoint_Success_Content : _IALProtocolStructure
    {
        private int targetX; //目标X坐标
        private int targetY; //目标Y坐标
        private List<GC2GS_GoldMineCollectingUserTeams_Content> collectingTeams; //集结队伍信息;

        public GC2GS_ScoutGoldMineResourcepoint_Success_Content()
        {
            targetX = 0;
            targetY = 0;
            // The list starts empty. ReadUnzipBuf appends to whatever it already holds and does
            // not replace it.
            collectingTeams = new List<GC2GS_GoldMineCollectingUserTeams_Content>();
        }

        public byte getMainOrder()
        {
            return 0;
        }

        public byte getSubOrder()
        {
            return 0;
        }

        public int getTargetX()
        {
            return this.targetX;
        }

        public void setTargetX(int _targetX)
        {
            this.targetX = _targetX;
        }

        public int getTargetY()
        {
            return this.targetY;
        }

        public void setTargetY(int _targetY)
        {
            this.targetY = _targetY;
        }

        public List<GC2GS_GoldMineCollectingUserTeams_Content> getCollectingTeams()
        {
            // Returns the live list, so changes made through it show up in later sizing and
            // writing.
            return collectingTeams;
        }

        public void addCollectingTeams(GC2GS_GoldMineCollectingUserTeams_Content _collectingTeams)
        {
            this.collectingTeams.Add(_collectingTeams);
        }

        public int GetBufSize()
        {
            int iLen = 4 + 4;
            // 2 bytes for the Int16 count prefix, then each team adds its own size. With no teams
            // the result is 10. With two teams reporting 20 bytes each, it is 10 + 40 = 50.
            iLen = iLen + 2;
            for (int i = 0; i < collectingTeams.Count; i++)
            {
                iLen = iLen + collectingTeams[i].GetBufSize();
            }
            return iLen;
        }

        public int GetFullPackBufSize()
        {
            int iLen = 2 + 4 + 4;
            // This mirrors GetBufSize with 2 extra order bytes, so 12 for an empty list. The two
            // methods must change together.
            iLen = iLen + 2;
            for (int i = 0; i < collectingTeams.Count; i++)
            {
                iLen = iLen + collectingTeams[i].GetBufSize();
            }
            return iLen;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.targetX = _buf.getInt();
            this.targetY = _buf.getInt();
            // The count arrives as a 16-bit short. A zero or negative count reads no teams and
            // leaves the list as it was.
            Int16 collectingTeamsSize = _buf.getShort();
            for (int i = 0; i < collectingTeamsSize; i++)
            {
                GC2GS_GoldMineCollectingUserTeams_Content objCollectingTeams = new GC2GS_GoldMineCollectingUserTeams_Content();
                // Each team consumes its own bytes from the shared buffer, so the next team starts
                // exactly where this one ended.
                objCollectingTeams.ReadUnzipBuf(_buf);
                collectingTeams.Add(objCollectingTeams);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.targetX);
            _buf.putInt(this.targetY);
            // The count is written as 16 bits, so the list must stay within Int16 range for the
            // prefix to match the entries that follow.
            _buf.putShort((Int16)collectingTeams.Count);
            for (int i = 0; i < collectingTeams.Count; i++)
            {
                collectingTeams[i].PutUnzipBuf(_buf);
            }
        }

        public byte[] makeFullPackage()
        {
            // The allocation fits only because GetBufSize sums each team's size with the same
            // entries PutUnzipBuf writes next.
            int iLen = GetBufSize() + 2;
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            sendBuf.put(0);
            sendBuf.put(0);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
            _recBuf.put(0);
            _recBuf.put(0);
            // A non-null buffer receives two zero order bytes, then the payload,
            // GetFullPackBufSize bytes in all.
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iLen = GetBufSize();
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf readBuf = new ALProtocolBuf(_buf);
            // The first payload bytes are taken as X, so this expects makePackage output. Read
            // into a fresh object, or earlier teams remain in the list.
            ReadUnzipBuf(readBuf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
