/*
 * Carries a list of GC2GS_ChatInfo entries under main order 18 and sub order 6. On the wire the
 * list is a short count followed by each entry's own encoding. Sizing, writing and reading all
 * delegate to each entry's GetBufSize, PutUnzipBuf and ReadUnzipBuf, so the entries' own formats
 * decide everything after the count. The list starts empty and grows only through addChat or
 * ReadUnzipBuf. Nothing here removes entries.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p018_ChatOp
    {
        public class GC2GS_018_006_ChatCacheRes : _IALProtocolStructure
        {
            public GC2GS_018_006_ChatCacheRes()
            {
                chat = new List<GC2GS_ChatInfo>(0);
            }

            // 获取协议号，请使用getMainOrder与getSubOrder获取
            public byte getMainOrder()
            {
                return 18;
            }
            public byte getSubOrder()
            {
                return 6;
            }

            /// <summary>
            /// 聊天记录
            ///  
            /// </summary>
            public List<GC2GS_ChatInfo> getChat()
            {
                // Returns the live list rather than a copy, so any change made through it is what
                // the next size calculation and encode will see.
                return chat;
            }
            public void addChat(GC2GS_ChatInfo _chat)
            {
                chat.Add(_chat);
            }
            private List<GC2GS_ChatInfo> chat;

            //------------------------------------

            public int GetBufSize()
            {
                int size = 0;
                // 聊天记录 = 
                size += 2;
                for (int i = 0; i < chat.Count; ++i)
                {
                    size += chat[i].GetBufSize();
                }

                return size;
            }

            public int GetFullPackBufSize()
            {
                // The same sum plus the two order bytes. For example, with no entries the result
                // is 2 + 2 = 4.
                int size = 2;
                // 聊天记录=
                size += 2;
                for (int i = 0; i < chat.Count; ++i)
                {
                    size += chat[i].GetBufSize();
                }

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                // The count comes first and says how many entries follow. A count of zero or below
                // makes the loop run no times. Decoded entries are appended after any entries the
                // list already holds.
                short chat_count = _buf.getShort();
                for (int i = 0; i < chat_count; ++i)
                {
                    GC2GS_ChatInfo _chat = new GC2GS_ChatInfo();
                    _chat.ReadUnzipBuf(_buf);
                    chat.Add(_chat);
                }
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                // The count is written as a short before the entries, and ReadUnzipBuf reads it
                // back with getShort to know how many entries to decode.
                _buf.putShort((short)chat.Count);
                for (int i = 0; i < chat.Count; ++i)
                {
                    chat[i].PutUnzipBuf(_buf);
                }
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                allBodyBuf.put(18);
                allBodyBuf.put(6);
                PutUnzipBuf(allBodyBuf);

                return allBodyBuf.getBuf();
            }

            public void makeFullPackage(ALProtocolBuf _recBuf)
            {
                if (_recBuf == null)
                {
                    return;
                }

                _recBuf.put(18);
                _recBuf.put(6);
                PutUnzipBuf(_recBuf);
            }

            public byte[] makePackage()
            {
                int size = GetBufSize();
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                PutUnzipBuf(allBodyBuf);

                return allBodyBuf.getBuf();
            }

            public void readPackage(byte[] _buf)
            {
                ALProtocolBuf rBuf = new ALProtocolBuf(_buf);
                this.ReadUnzipBuf(rBuf);
            }

            public void readPackage(ALProtocolBuf _buf)
            {
                this.ReadUnzipBuf(_buf);
            }
        }
    }
}
