/*
 * Carries a single string under main order 18 and sub order 7. Its size comes from
 * ALProtocolCommon.GetStringBufSize, and it is written and read with putString and getString, so
 * those library routines decide how the string is laid out. The class itself only adds the two
 * order bytes for full packages.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p018_ChatOp
    {
        public class GC2GS_018_007_TextTranslation : _IALProtocolStructure
        {
            public GC2GS_018_007_TextTranslation()
            {
                // Starts as an empty string rather than null, so a fresh instance already has a
                // value that can be sized and encoded.
                text = string.Empty;
            }

            // 获取协议号，请使用getMainOrder与getSubOrder获取
            public byte getMainOrder()
            {
                return 18;
            }
            public byte getSubOrder()
            {
                return 7;
            }

            /// <summary>
            /// 内容 UTF-8编码，包括支持高UTF-8字符，如Emoji等。
            ///  
            /// </summary>
            public string getText()
            {
                return text;
            }
            /// <summary>
            /// 内容 UTF-8编码，包括支持高UTF-8字符，如Emoji等。
            ///  
            /// </summary>
            public void setText(string _text)
            {
                // The value is stored as given, with no length check. Call GetBufSize after the
                // last set so that the allocated buffer fits the new text.
                text = _text;
            }
            private string text;

            //------------------------------------

            public int GetBufSize()
            {
                int size = 0;
                // 内容 = 
                size += ALProtocolCommon.GetStringBufSize(text);

                return size;
            }

            public int GetFullPackBufSize()
            {
                // Two order bytes plus whatever the string needs. There is no fixed-width part.
                int size = 2;
                // 内容=
                size += ALProtocolCommon.GetStringBufSize(text);

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                // Replaces text with the decoded string; the previous value is not kept.
                text = _buf.getString();
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putString(text);
            }

            public byte[] makeFullPackage()
            {
                int size = GetBufSize() + 2;
                ALProtocolBuf allBodyBuf = ALProtocolBuf.allocate(size);

                allBodyBuf.put(18);
                allBodyBuf.put(7);
                PutUnzipBuf(allBodyBuf);

                return allBodyBuf.getBuf();
            }

            public void makeFullPackage(ALProtocolBuf _recBuf)
            {
                if (_recBuf == null)
                {
                    // A null buffer is ignored and nothing is written.
                    return;
                }

                _recBuf.put(18);
                _recBuf.put(7);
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
                // getString runs first, so the bytes must begin at the string itself, as
                // makePackage writes it, without the order bytes.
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
