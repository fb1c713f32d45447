/*
 * Defines twelve message structures that share main order 100 and use sub orders 47 through 58,
 * each turning its fields into bytes in an ALProtocolBuf and back. In each class, GetBufSize
 * totals the body bytes, the encoder allocates that many, and PutUnzipBuf writes the fields in a
 * fixed order that ReadUnzipBuf reads back in the same order. makeFullPackage puts the main and
 * sub order bytes in front of the body, while makePackage and readPackage handle the body alone.
 * Lists go on the wire as a 16-bit count followed by their elements. Nested gift structures are
 * counted as 16 bytes each.
 */
using System.Collections.Generic;
using System;

namespace GC2GS.p100_NoticeOp  //GC2GS_100_047_MarqueeNotice
{ //跑马灯信息
    /// <summary>
    /// Carries a variable list of marquee entries. The body is a short count followed by each
    /// entry's own encoding. Because entries can differ in length, the size is asked of each entry
    /// rather than taken as a fixed number per element.
    /// </summary>
    public class GC2GS_100_047_MarqueeNotice : ALBasicProtocolPack._IALProtocolStructure
    {

        /// <summary>
        /// Holds entries in the order they are written to and read from the wire.
        /// </summary>
        private System.Collections.Generic.List<GC2GS_MarqueeInfo> marqueeList;

        public GC2GS_100_047_MarqueeNotice()
        {
            // Starts empty, so a new message can be sized and encoded at once; an empty list
            // encodes as just the 2-byte zero count.
            this.marqueeList = new System.Collections.Generic.List<GC2GS_MarqueeInfo>();
        }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        /// <summary>
        /// The pair 100 and 47 is also written literally in both makeFullPackage overloads, so
        /// changing the sub order here means changing it there as well.
        /// </summary>
        public byte getSubOrder() { return ((byte)47); }                    

        /// <summary>
        /// Returns the live list rather than a copy, so a caller's edits change what is later sized
        /// and serialized.
        /// </summary>
        public System.Collections.Generic.List<GC2GS_MarqueeInfo> getMarqueeList() { return this.marqueeList; }
        public void  addMarqueeList(GC2GS_MarqueeInfo _marqueeList) { this.marqueeList.Add(_marqueeList); }

        /// <summary>
        /// The size is 2 bytes for the count plus each entry's reported size. For example, two
        /// entries reporting 10 bytes each give 2 + 10 + 10 = 22. The two order bytes are not
        /// included.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 2; //数组长度
            for (int i = 0; i < this.marqueeList.Count; ++i)
            { bufSize += marqueeList[i].GetBufSize(); }
            return bufSize;
        }

        /// <summary>
        /// Adds the 2 order bytes to the body size, so the same two entries give 24. This equals
        /// what makeFullPackage allocates and what a caller should reserve before using the buffer
        /// overload.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 2; //数组长度
            for (int i = 0; i < this.marqueeList.Count; ++i)
            { bufSize += marqueeList[i].GetBufSize(); }
            return bufSize;
        }

        /// <summary>
        /// Reads a short count, then decodes that many entries. Each entry advances the shared
        /// buffer position past its own bytes. Results are appended to the list it already holds,
        /// so only a fresh instance ends up with exactly the decoded entries. A zero or negative
        /// count reads nothing more.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            short marqueeListNum = _buf.getShort(); //数组长度
            for (short i = 0; i < marqueeListNum; ++i)
            {
                // Creates a new object for each element, so every list slot holds its own entry.
                GC2GS_MarqueeInfo marqueeList = new GC2GS_MarqueeInfo();
                marqueeList.ReadUnzipBuf(_buf);
                this.marqueeList.Add(marqueeList);
            }
        }

        /// <summary>
        /// Writes the count, then each entry in list order, which is the order ReadUnzipBuf
        /// expects. The count is cast to short, so it only matches the list when the list fits in
        /// the short range.
        /// </summary>
        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putShort((short)marqueeList.Count); //数组大小
            for (int i = 0; i < marqueeList.Count; ++i)
            {
                marqueeList[i].PutUnzipBuf(_buf);
            }
        }

        /// <summary>
        /// Returns header plus body. An empty list, for example, gives 4 bytes: 100, 47, then a
        /// zero short.
        /// </summary>
        public byte[] makeFullPackage()
        {
            // The extra 2 makes room for the two order bytes written before the body; without it
            // the body would overrun the allocation.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)47));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Appends the order bytes and the body at the caller's current buffer position, so the
        /// caller must already have room for GetFullPackBufSize bytes. A null buffer returns
        /// without writing anything.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)47));
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Produces the body without order bytes, which is the form readPackage(byte[]) decodes.
        /// </summary>
        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Decodes from the start of the array, so the array must begin at the list count, as
        /// makePackage output does, not at the order bytes.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        /// <summary>
        /// Reads from the buffer's current position, for a caller that has already read past the
        /// two order bytes.
        /// </summary>
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_048_PlayerSettingsNoticeRes
{ //玩家设置
    /// <summary>
    /// Carries two separate int lists. Each has its own short count, so the layout is count, ints,
    /// count, ints, and the two lengths are independent on the wire.
    /// </summary>
    public class GC2GS_100_048_PlayerSettingsNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        /// <summary>
        /// Written and read entirely before values.
        /// </summary>
        private System.Collections.Generic.List<int> types;
        /// <summary>
        /// Has its own count on the wire; nothing here ties its length to types.
        /// </summary>
        private System.Collections.Generic.List<int> values;

        public GC2GS_100_048_PlayerSettingsNoticeRes()
        {
            this.types = new System.Collections.Generic.List<int>();
            this.values = new System.Collections.Generic.List<int>();
        }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        /// <summary>
        /// The values 100 and 48 are repeated literally in both makeFullPackage overloads.
        /// </summary>
        public byte getSubOrder() { return ((byte)48); }                    

        /// <summary>
        /// Returns the live list; elements added through it are serialized just like those added
        /// with addTypes.
        /// </summary>
        public System.Collections.Generic.List<int> getTypes() { return this.types; }
        public void  addTypes(int _types) { this.types.Add(_types); }

        public System.Collections.Generic.List<int> getValues() { return this.values; }
        public void  addValues(int _values) { this.values.Add(_values); }

        /// <summary>
        /// Each int takes 4 bytes. With 3 types and 3 values, the size is 2 + 12 + 2 + 12 = 28.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 2 + this.types.Count*4;
            bufSize += 2 + this.values.Count*4;
            return bufSize;
        }

        /// <summary>
        /// Adds the 2 order bytes to the body, so the example with 3 types and 3 values gives 30.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 2 + this.types.Count*4;
            bufSize += 2 + this.values.Count*4;
            return bufSize;
        }

        /// <summary>
        /// Reads every type before any value, matching the write order; swapping the two blocks
        /// would read the counts from the wrong bytes. Values are appended to the existing lists.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            short typesNum = _buf.getShort(); //数组长度
            for (short i = 0; i < typesNum; ++i)
            {
                int types = 0;
                types = _buf.getInt();
                this.types.Add(types);
            }
            // This count sits right after typesNum ints, so it is only found correctly if the
            // first loop consumed exactly typesNum * 4 bytes.
            short valuesNum = _buf.getShort(); //数组长度
            for (short i = 0; i < valuesNum; ++i)
            {
                int values = 0;
                values = _buf.getInt();
                this.values.Add(values);
            }
        }

        /// <summary>
        /// Writes types as a block, then values as a block, the same order ReadUnzipBuf uses.
        /// </summary>
        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putShort((short)types.Count); //数组大小
            for (int i = 0; i < types.Count; ++i)
            {
                _buf.putInt(types[i]);
            }
            _buf.putShort((short)values.Count); //数组大小
            for (int i = 0; i < values.Count; ++i)
            {
                _buf.putInt(values[i]);
            }
        }

        /// <summary>
        /// Two empty lists, for example, give a 6-byte result: 100, 48, then two zero shorts.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)48));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Writes nothing when the buffer is null; otherwise writes header then body at the current
        /// position.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)48));
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Body only, sized by GetBufSize without the 2 order bytes.
        /// </summary>
        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// The array must start at the types count, not at the order bytes.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_049_CastleFireNoticeRes
{ //点燃城池
    /// <summary>
    /// Fixed-size message whose body is two ints, type then resultCode, for 8 bytes.
    /// </summary>
    public class GC2GS_100_049_CastleFireNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        private int type;
        private int resultCode;

        public GC2GS_100_049_CastleFireNoticeRes()
        { this.type = ((int)0); this.resultCode = ((int)0); }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)49); }                    

        public int getType() { return this.type; }
        public void setType(int _type) { this.type = _type; }

        public int getResultCode() { return this.resultCode; }
        public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }

        /// <summary>
        /// Always 8 because both fields are ints; there is no variable part.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// 8 body bytes plus 2 order bytes gives 10.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// Reads type before resultCode, mirroring PutUnzipBuf; any change to one order has to be
        /// made in both methods.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.type = _buf.getInt();
            this.resultCode = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(type);
            _buf.putInt(resultCode);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 8 + 2 = 10 bytes: 100, 49, then the two ints.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)49));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Returns at once on a null buffer; otherwise appends 10 bytes at the current position.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)49));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must start at type, the first body field.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_050_OtherCastleFireNoticeRes
{ //点燃城池
    /// <summary>
    /// Fixed-size message: two int coordinates, a one-byte flag, a result code and three floats,
    /// for a 25-byte body.
    /// </summary>
    public class GC2GS_100_050_OtherCastleFireNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        private int x;
        private int y;
        /// <summary>
        /// Takes a single byte on the wire, unlike the 4-byte fields around it.
        /// </summary>
        private bool beFire;
        private int resultCode;
        private float ppMax;
        private float ppCur;
        private float ppSpeed;

        public GC2GS_100_050_OtherCastleFireNoticeRes()
        { this.x = ((int)0); this.y = ((int)0); this.beFire = false; this.resultCode = ((int)0); this.ppMax = ((float)0); this.ppCur = ((float)0); this.ppSpeed = ((float)0); }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)50); }                    

        public int getX() { return this.x; }
        public void setX(int _x) { this.x = _x; }

        public int getY() { return this.y; }
        public void setY(int _y) { this.y = _y; }

        public bool getBeFire() { return this.beFire; }
        public void setBeFire(bool _beFire) { this.beFire = _beFire; }

        public int getResultCode() { return this.resultCode; }
        public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }

        public float getPpMax() { return this.ppMax; }
        public void setPpMax(float _ppMax) { this.ppMax = _ppMax; }

        public float getPpCur() { return this.ppCur; }
        public void setPpCur(float _ppCur) { this.ppCur = _ppCur; }

        public float getPpSpeed() { return this.ppSpeed; }
        public void setPpSpeed(float _ppSpeed) { this.ppSpeed = _ppSpeed; }

        /// <summary>
        /// Adds 4 + 4 + 1 + 4 + 4 + 4 + 4 = 25. The single 1 is the flag.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 4;
            bufSize += 4;
            bufSize += 1;
            bufSize += 4;
            bufSize += 4;
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// 25 body bytes plus 2 order bytes gives 27.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 4;
            bufSize += 4;
            bufSize += 1;
            bufSize += 4;
            bufSize += 4;
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// Reads x, y, the flag, resultCode, then the three floats. Because the flag is one byte
        /// between ints, reading it with any other width would shift every later field.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.x = _buf.getInt();
            this.y = _buf.getInt();
            // Treats any nonzero byte as true, so only 0 decodes as false.
            this.beFire = (_buf.get() != 0) ? true : false;
            this.resultCode = _buf.getInt();
            this.ppMax = _buf.getFloat();
            this.ppCur = _buf.getFloat();
            this.ppSpeed = _buf.getFloat();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(x);
            _buf.putInt(y);
            // Encodes the flag as exactly 1 or 0.
            _buf.put((this.beFire) ? ((byte)1) : ((byte)0));
            _buf.putInt(resultCode);
            _buf.putFloat(ppMax);
            _buf.putFloat(ppCur);
            _buf.putFloat(ppSpeed);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 27 bytes: the order bytes 100 and 50, then the 25-byte body.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)50));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer is ignored and nothing is written.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)50));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            // Gives the 25-byte body alone.
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must begin at x; a leading order byte would shift every field.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_051_BannedChatNoticeRes
{ //禁言
    /// <summary>
    /// Fixed 8-byte body of two ints, but with resultCode first and type second, the reverse of the
    /// 49 message.
    /// </summary>
    public class GC2GS_100_051_BannedChatNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        private int resultCode;
        private int type;

        public GC2GS_100_051_BannedChatNoticeRes()
        { this.resultCode = ((int)0); this.type = ((int)0); }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)51); }                    

        public int getResultCode() { return this.resultCode; }
        public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }

        public int getType() { return this.type; }
        public void setType(int _type) { this.type = _type; }

        /// <summary>
        /// Two ints give 8 bytes.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// 8 + 2 gives 10.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// resultCode comes first here; code shared with the 49 message would read these two fields
        /// swapped.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.resultCode = _buf.getInt();
            this.type = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putInt(type);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes: 100, 51, then resultCode and type.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)51));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // Writes nothing on a null buffer.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)51));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must begin with resultCode.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_052_TriggerGiftInfoNoticeRes
{ //主动推送触发礼包信息
    /// <summary>
    /// Pairs a result code with one nested trigger gift structure; the body is counted as 4 bytes
    /// plus a fixed 16 for the gift.
    /// </summary>
    public class GC2GS_100_052_TriggerGiftInfoNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        private int resultCode;
        /// <summary>
        /// Created by the constructor, so it is present for sizing and decoding from the start.
        /// </summary>
        private GC2GS_TriggerGiftInfo giftInfo;

        public GC2GS_100_052_TriggerGiftInfoNoticeRes()
        {             this.resultCode = 0;
            this.giftInfo = new GC2GS_TriggerGiftInfo();
        }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)52); }                    

        public int getResultCode() { return this.resultCode; }
        public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }

        /// <summary>
        /// Returns the held object itself; decoding fills this same object.
        /// </summary>
        public GC2GS_TriggerGiftInfo getGiftInfo() { return this.giftInfo; }
        public void setGiftInfo(GC2GS_TriggerGiftInfo _giftInfo) { this.giftInfo = _giftInfo; }

        /// <summary>
        /// 4 for resultCode plus 16 for the gift gives 20. The 16 must equal what the gift's
        /// PutUnzipBuf writes, or the allocated buffer will not match the bytes put into it.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 4;
            bufSize += 16;
            return bufSize;
        }

        /// <summary>
        /// 2 + 4 + 16 gives 22.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 4;
            bufSize += 16;
            return bufSize;
        }

        /// <summary>
        /// Reads resultCode, then decodes the gift in place into the current giftInfo object rather
        /// than creating a new one. An object passed to setGiftInfo is therefore the one that gets
        /// filled.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.resultCode = _buf.getInt();
            giftInfo.ReadUnzipBuf(_buf);
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            // Writes resultCode before the gift, the order ReadUnzipBuf reads.
            _buf.putInt(resultCode);
            giftInfo.PutUnzipBuf(_buf);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 22 bytes: 100, 52, resultCode, then the 16 counted for the gift.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)52));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer leaves everything untouched.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)52));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must begin at resultCode.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_053_BuyTriggerGiftNoticeRes
{ //购买触发礼包 服务器告知客户端购买成功
    /// <summary>
    /// Fixed 8-byte body: resultCode then giftId, both ints.
    /// </summary>
    public class GC2GS_100_053_BuyTriggerGiftNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        private int resultCode;
        private int giftId;

        public GC2GS_100_053_BuyTriggerGiftNoticeRes()
        { this.resultCode = ((int)0); this.giftId = ((int)0); }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)53); }                    

        public int getResultCode() { return this.resultCode; }
        public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }

        public int getGiftId() { return this.giftId; }
        public void setGiftId(int _giftId) { this.giftId = _giftId; }

        /// <summary>
        /// Two ints give 8 bytes.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 4;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// resultCode is read before giftId, matching PutUnzipBuf.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.resultCode = _buf.getInt();
            this.giftId = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putInt(giftId);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes: 100, 53, then the two ints.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)53));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // Returns without writing when the buffer is null.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)53));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must start at resultCode.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_054_TriggerGiftListNoticeRes
{ //触发礼包列表
    /// <summary>
    /// Carries a result code and then a counted list of trigger gifts. Each gift is counted as a
    /// fixed 16 bytes rather than asked for its size.
    /// </summary>
    public class GC2GS_100_054_TriggerGiftListNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        private int resultCode;
        /// <summary>
        /// Holds gifts in wire order; starts empty, so the list encodes as a zero count by default.
        /// </summary>
        private System.Collections.Generic.List<GC2GS_TriggerGiftInfo> gifts;

        public GC2GS_100_054_TriggerGiftListNoticeRes()
        {
 this.resultCode = ((int)0); 
            this.gifts = new System.Collections.Generic.List<GC2GS_TriggerGiftInfo>();
        }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)54); }                    

        public int getResultCode() { return this.resultCode; }
        public void setResultCode(int _resultCode) { this.resultCode = _resultCode; }

        /// <summary>
        /// Returns the live list; changes made through it affect the next encoding.
        /// </summary>
        public System.Collections.Generic.List<GC2GS_TriggerGiftInfo> getGifts() { return this.gifts; }
        public void  addGifts(GC2GS_TriggerGiftInfo _gifts) { this.gifts.Add(_gifts); }

        /// <summary>
        /// With 2 gifts: 4 + 2 + 2 * 16 = 38. This only matches the real encoding if each gift
        /// writes exactly 16 bytes.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 4;
            bufSize += 2 + this.gifts.Count*16; //一个元素长度
            return bufSize;
        }

        /// <summary>
        /// The same 2 gifts give 40 with the order bytes.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 4;
            bufSize += 2 + this.gifts.Count*16; //一个元素长度
            return bufSize;
        }

        /// <summary>
        /// Reads the int result code first; only then does the short gift count follow. Gifts are
        /// appended to the existing list.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.resultCode = _buf.getInt();
            short giftsNum = _buf.getShort(); //数组长度
            for (short i = 0; i < giftsNum; ++i) 
            {
                // Each gift gets a fresh object before it is decoded.
                GC2GS_TriggerGiftInfo gifts = new GC2GS_TriggerGiftInfo();
                gifts.ReadUnzipBuf(_buf);
                this.gifts.Add(gifts);
            }
        }

        /// <summary>
        /// Writes resultCode, the count as a short, then the gifts in list order.
        /// </summary>
        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putShort((short)gifts.Count); //数组大小
            for (int i = 0; i < gifts.Count; ++i)
            {
                gifts[i].PutUnzipBuf(_buf);
            }
        }

        public byte[] makeFullPackage()
        {
            // Two gifts, for example, give 40 bytes: 100, 54, then the 38-byte body.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)54));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // Nothing is written for a null buffer.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)54));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must start at resultCode, not at the count.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_055_MonthGiftInfoNoticeRes
{ //主动推送月基金触发礼包信息
    /// <summary>
    /// The body is just one nested month gift, counted as 16 bytes, with no result code in front,
    /// unlike the 52 message.
    /// </summary>
    public class GC2GS_100_055_MonthGiftInfoNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        /// <summary>
        /// Made by the constructor; decoding writes into this object.
        /// </summary>
        private GC2GS_MonthGiftInfo giftInfo;

        public GC2GS_100_055_MonthGiftInfoNoticeRes()
        {             this.giftInfo = new GC2GS_MonthGiftInfo();
        }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)55); }                    

        public GC2GS_MonthGiftInfo getGiftInfo() { return this.giftInfo; }
        public void setGiftInfo(GC2GS_MonthGiftInfo _giftInfo) { this.giftInfo = _giftInfo; }

        /// <summary>
        /// Only the 16 counted for the gift.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 16;
            return bufSize;
        }

        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 16;
            return bufSize;
        }

        /// <summary>
        /// Decodes in place into the existing giftInfo, so the first body byte belongs to the gift
        /// itself.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            giftInfo.ReadUnzipBuf(_buf);
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            giftInfo.PutUnzipBuf(_buf);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 18 bytes: 100, 55, then the 16-byte gift.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)55));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // Returns without writing on a null buffer.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)55));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must start with the gift's first byte.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_056_MonthGiftListNoticeRes
{ //月礼包列表
    /// <summary>
    /// A counted list of month gifts and nothing else, each counted as 16 bytes.
    /// </summary>
    public class GC2GS_100_056_MonthGiftListNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        /// <summary>
        /// Holds entries in wire order; empty by default.
        /// </summary>
        private System.Collections.Generic.List<GC2GS_MonthGiftInfo> giftInfos;

        public GC2GS_100_056_MonthGiftListNoticeRes()
        { this.giftInfos = new System.Collections.Generic.List<GC2GS_MonthGiftInfo>(); }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)56); }                    

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public System.Collections.Generic.List<GC2GS_MonthGiftInfo> getGiftInfos() { return this.giftInfos; }
        public void  addGiftInfos(GC2GS_MonthGiftInfo _giftInfos) { this.giftInfos.Add(_giftInfos); }

        /// <summary>
        /// Three gifts give 2 + 3 * 16 = 50.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 2 + this.giftInfos.Count*16; //一个元素长度
            return bufSize;
        }

        /// <summary>
        /// The same three give 52 including the order bytes.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 2 + this.giftInfos.Count*16; //一个元素长度
            return bufSize;
        }

        /// <summary>
        /// Reads a short count, then decodes that many gifts, each into a new object appended to
        /// the list.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            short giftInfosNum = _buf.getShort(); //数组长度
            for (short i = 0; i < giftInfosNum; ++i) 
            {
                GC2GS_MonthGiftInfo giftInfos = new GC2GS_MonthGiftInfo();
                giftInfos.ReadUnzipBuf(_buf);
                this.giftInfos.Add(giftInfos);
            }
        }

        /// <summary>
        /// Writes the count as a short, then each gift in list order.
        /// </summary>
        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putShort((short)giftInfos.Count); //数组大小
            for (int i = 0; i < giftInfos.Count; ++i)
            {
                giftInfos[i].PutUnzipBuf(_buf);
            }
        }

        public byte[] makeFullPackage()
        {
            // Three gifts give a 52-byte array starting 100, 56.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)56));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer is skipped with no output.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)56));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must start at the gift count.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_057_BuiltinVipLvNoticeRes
{ //通知玩家的VIP内置等级
    /// <summary>
    /// Smallest of these messages: a single int level, for a 4-byte body.
    /// </summary>
    public class GC2GS_100_057_BuiltinVipLvNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        private int lv;

        public GC2GS_100_057_BuiltinVipLvNoticeRes()
        { this.lv = ((int)0); }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)57); }                    

        public int getLv() { return this.lv; }
        public void setLv(int _lv) { this.lv = _lv; }

        /// <summary>
        /// One int gives 4.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// 4 + 2 gives 6.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 4;
            return bufSize;
        }

        /// <summary>
        /// The entire body is this one int.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.lv = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(lv);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 6 bytes: 100, 57, then the level.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)57));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // Nothing is written when the buffer is null.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)57));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must start at the level int.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }

}

namespace GC2GS.p100_NoticeOp  //GC2GS_100_058_BannedLoginNoticeRes
{ //封禁登录通知
    /// <summary>
    /// Body is a single long, 8 bytes.
    /// </summary>
    public class GC2GS_100_058_BannedLoginNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {

        /// <summary>
        /// Stored and sent as a 64-bit long, so it takes 8 bytes, twice an int field.
        /// </summary>
        private long stage;

        public GC2GS_100_058_BannedLoginNoticeRes()
        { this.stage = ((long)0); }

        //公共方法
        public byte getMainOrder() { return ((byte)100); }                  
        public byte getSubOrder() { return ((byte)58); }                    

        public long getStage() { return this.stage; }
        public void setStage(long _stage) { this.stage = _stage; }

        /// <summary>
        /// One long gives 8.
        /// </summary>
        public int GetBufSize()
        {
            int bufSize = 0;
            bufSize += 8;
            return bufSize;
        }

        /// <summary>
        /// 8 + 2 gives 10.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int bufSize = 2; //协议号
            bufSize += 8;
            return bufSize;
        }

        /// <summary>
        /// Reads all 8 bytes with getLong; reading it as an int would drop half of the value.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.stage = _buf.getLong();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putLong(stage);
        }

        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes: 100, 58, then the long.
            int bufSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            _buf.put(((byte)100)); _buf.put(((byte)58));
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer causes an immediate return.
            if (_recBuf == null)
            { return; }
            _recBuf.put(((byte)100)); _recBuf.put(((byte)58));
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // The array must begin at the long itself, with no order bytes in front.
            ALBasicProtocolPack.ALProtocolBuf _rec_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_rec_buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            // Reads the long at the buffer's current position, after any order bytes the caller
            // has already consumed.
            this.ReadUnzipBuf(_buf);
        }
    }

}
