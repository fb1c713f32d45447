using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS
{
    /// <summary>
    /// Mail record with attached items. The wire layout is fixed by the field order in ReadUnzipBuf
    /// and PutUnzipBuf, and both methods must keep that same order.
    /// </summary>
    public class GC2GS_MailInfo : _IALProtocolStructure
    {
        //邮件Id
        private long id;
        //邮件主类型
        private int mainType;
        //邮件子类型
        private int subType;
        //邮件特有类型
        private int specType;
        //发送者Id
        private long sendId;
        //接受者Id
        private long receiverId;
        //标题
        private byte[] title;
        //内容版本
        private int contentVer;
        //内容
        private byte[] content;
        //物品
        private List<GC2GS_ItemInfo> infos;
        //邮件生效时间
        private long sTime;
        //邮件过期时间
        private long eTime;
        //阅读状态
        private int readState;
        //领取状态
        private int gainState;
        //收藏状态
        private int collectState;

        public GC2GS_MailInfo() 
        {
            id = 0;
            mainType = 0;
            subType = 0;
            specType = 0;
            sendId = 0;
            receiverId = 0;
            title = null;
            contentVer = 0;
            content = null;
            // The list is created here and never replaced. ReadUnzipBuf appends to it, so it is
            // never null.
            infos = new List<GC2GS_ItemInfo>();
            sTime = 0;
            eTime = 0;
            readState = 0;
            gainState = 0;
            collectState = 0;
        }
        /// <summary>
        /// Both order bytes are 0. makeFullPackage writes these same two zero bytes as the header.
        /// </summary>
        public byte getMainOrder() { return 0; }

        // 获取 ProtocolItem 子协议代码
        public byte getSubOrder() { return 0; }

        // 获取 id 邮件Id 的取值
        public long getId() { return id; }

        // 设置 id 邮件Id 的值
        public void setId(long _id) { id = _id; }

        // 获取 mainType 邮件主类型 的取值
        public int getMainType() { return mainType; }

        // 设置 mainType 邮件主类型 的值
        public void setMainType(int _mainType) { mainType = _mainType; }

        // 获取 subType 邮件子类型 的取值
        public int getSubType() { return subType; }

        // 设置 subType 邮件子类型 的值
        public void setSubType(int _subType) { subType = _subType; }

        // 获取 specType 邮件特有类型 的取值
        public int getSpecType() { return specType; }

        // 设置 specType 邮件特有类型 的值
        public void setSpecType(int _specType) { specType = _specType; }

        // 获取 sendId 发送者Id 的取值
        public long getSendId() { return sendId; }

        // 设置 sendId 发送者Id 的值
        public void setSendId(long _sendId) { sendId = _sendId; }

        // 获取 receiverId 接受者Id 的取值
        public long getReceiverId() { return receiverId; }

        // 设置 receiverId 接受者Id 的值
        public void setReceiverId(long _receiverId) { receiverId = _receiverId; }

        // 获取 title 标题 的取值
        public byte[] getTitle() { return title; }

        // 设置 title 标题 的值
        public void setTitle(byte[] _title) { title = _title; }

        // 获取 contentVer 内容版本 的取值
        public int getContentVer() { return contentVer; }

        // 设置 contentVer 内容版本 的值
        public void setContentVer(int _contentVer) { contentVer = _contentVer; }

        // 获取 content 内容 的取值
        public byte[] getContent() { return content; }

        // 设置 content 内容 的值
        public void setContent(byte[] _content) { content = _content; }

        // 获取 infos 物品 的取值
        public List<GC2GS_ItemInfo> getInfos() { return infos; }

        // 设置 infos 物品 的值
        public void addInfos(GC2GS_ItemInfo _infos) { infos.Add(_infos); }

        // 获取 sTime 邮件生效时间 的取值
        public long getSTime() { return sTime; }

        // 设置 sTime 邮件生效时间 的值
        public void setSTime(long _sTime) { sTime = _sTime; }

        // 获取 eTime 邮件过期时间 的取值
        public long getETime() { return eTime; }

        // 设置 eTime 邮件过期时间 的值
        public void setETime(long _eTime) { eTime = _eTime; }

        // 获取 readState 阅读状态 的取值
        public int getReadState() { return readState; }

        // 设置 readState 阅读状态 的值
        public void setReadState(int _readState) { readState = _readState; }

        // 获取 gainState 领取状态 的取值
        public int getGainState() { return gainState; }

        // 设置 gainState 领取状态 的值
        public void setGainState(int _gainState) { gainState = _gainState; }

        // 获取 collectState 收藏状态 的取值
        public int getCollectState() { return collectState; }

        // 设置 collectState 收藏状态 的值
        public void setCollectState(int _collectState) { collectState = _collectState; }

        // 获得 对象 所需Buf缓存长度
        public int GetBufSize()
        {
            // The fixed part is 68 bytes: id, sendId, receiverId, sTime and eTime at 8 each (40),
            // plus the int fields mainType, subType, specType, contentVer, readState, gainState
            // and collectState at 4 each (28).
            int size = 68;
            // Each byte array costs a 4-byte length field plus its bytes. A null array still takes
            // the 4 bytes.
            size += 4 + (title != null ? title.Length : 0);
            size += 4 + (content != null ? content.Length : 0);
            // The 2 bytes are the short item count. Each item is counted as 8 bytes, so a 3-item
            // list adds 2 + 24 = 26.
            size += 2 + infos.Count * 8;
            return size;
        }


        // 获得 对象 所需Buf缓存长度(包含包头)
        public int GetFullPackBufSize()
        {
            // This is the same sum as GetBufSize plus the 2 header bytes. Keep the two methods in
            // step.
            int size = 68 + 2;
            size += 4 + (title != null ? title.Length : 0);
            size += 4 + (content != null ? content.Length : 0);
            size += 2 + infos.Count * 8;
            return size;
        }

        // 从 Buf 中获得 对像
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            id = _buf.getLong();
            mainType = _buf.getInt();
            subType = _buf.getInt();
            specType = _buf.getInt();
            sendId = _buf.getLong();
            receiverId = _buf.getLong();
            title = _buf.getByteBuffer();
            contentVer = _buf.getInt();
            content = _buf.getByteBuffer();
            // The count is a 16-bit value, which matches the cast in PutUnzipBuf.
            var _length_item = _buf.getShort();
            // Items are appended to whatever is already in infos. Reading twice into one object
            // therefore keeps the earlier items as well.
            for (int i = 0; i < _length_item; ++i)
            {
                var _item = new GC2GS_ItemInfo();
                _item.ReadUnzipBuf(_buf);
                infos.Add(_item);
            }
            sTime = _buf.getLong();
            eTime = _buf.getLong();
            readState = _buf.getInt();
            gainState = _buf.getInt();
            collectState = _buf.getInt();
        }

        // 将 对象 放入Buf中
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(id);
            _buf.putInt(mainType);
            _buf.putInt(subType);
            _buf.putInt(specType);
            _buf.putLong(sendId);
            _buf.putLong(receiverId);
            _buf.putByteBuffer(title);
            _buf.putInt(contentVer);
            _buf.putByteBuffer(content);
            // The count goes out as a short, so a list must stay within short range to be read
            // back intact.
            _buf.putShort((short)infos.Count);
            for (int i = 0; i < infos.Count; ++i) { infos[i].PutUnzipBuf(_buf); }
            _buf.putLong(sTime);
            _buf.putLong(eTime);
            _buf.putInt(readState);
            _buf.putInt(gainState);
            _buf.putInt(collectState);
        }

        // 制作完整的包
        public byte[] makeFullPackage()
        {
            // The 2 extra bytes hold the header written just below.
            int _bufSize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            // 放入包头
            _buf.put(0);
            _buf.put(0);
            // 放入数据区域
            PutUnzipBuf(_buf);
            // 最后按实际大小申请字节数组
            return _buf.getBuf();
        }

        // 制作完整的包（将包放到指定的空接收缓冲区）
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer is skipped silently and nothing is written.
            if (_recBuf == null)
            {
                return;
            }

            // 放入包头
            _recBuf.put(0);
            _recBuf.put(0);
            // 放入数据区域
            PutUnzipBuf(_recBuf);
        }

        // 制作数据区包（没有包头结构）
        public byte[] makePackage()
        {
            // This body has no header. It pairs with readPackage, which also expects no header.
            int _bufSize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(byte[] _buf)
        {
            // The bytes must start at the first field, with no 2-byte header in front.
            ALProtocolBuf _buffer = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_buffer);
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
