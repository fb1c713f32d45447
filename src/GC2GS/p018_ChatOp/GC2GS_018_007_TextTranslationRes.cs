/*
 * Carries two strings, text and then newText, under main order 18 and sub order 7, the same order
 * values as GC2GS_018_007_TextTranslation. Both strings are sized with
 * ALProtocolCommon.GetStringBufSize. They are written back to back with putString and read back
 * with getString, so the first string's encoding must be fully consumed before the second one
 * begins. Encoding always passes through PutUnzipBuf and decoding through ReadUnzipBuf.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p018_ChatOp
    {
        public class GC2GS_018_007_TextTranslationRes : _IALProtocolStructure
        {
            public GC2GS_018_007_TextTranslationRes()
            {
                // Both strings start empty rather than null, so an instance can be sized and
                // encoded before either of them is set.
                text = string.Empty;
                newText = string.Empty;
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
            /// 旧文本
            ///  
            /// </summary>
            public string getText()
            {
                return text;
            }
            /// <summary>
            /// 旧文本
            ///  
            /// </summary>
            public void setText(string _text)
            {
                text = _text;
            }
            private string text;

            /// <summary>
            /// 新文本
            ///  
            /// </summary>
            public string getNewText()
            {
                return newText;
            }
            /// <summary>
            /// 新文本
            ///  
            /// </summary>
            public void setNewText(string _newText)
            {
                newText = _newText;
            }
            private string newText;

            //------------------------------------

            public int GetBufSize()
            {
                // The body is just the two string sizes added together, with no fixed-width field.
                // makePackage allocates exactly this total.
                int size = 0;
                // 旧文本 = 
                size += ALProtocolCommon.GetStringBufSize(text);
                // 新文本 = 
                size += ALProtocolCommon.GetStringBufSize(newText);

                return size;
            }

            public int GetFullPackBufSize()
            {
                // Two order bytes plus the sizes of both strings.
                int size = 2;
                // 旧文本=
                size += ALProtocolCommon.GetStringBufSize(text);
                // 新文本=
                size += ALProtocolCommon.GetStringBufSize(newText);

                return size;
            }

            public void ReadUnzipBuf(ALProtocolBuf _buf)
            {
                // The sequence text then newText must match PutUnzipBuf. If it were swapped, each
                // getter would return the other string.
                text = _buf.getString();
                newText = _buf.getString();
            }

            public void PutUnzipBuf(ALProtocolBuf _buf)
            {
                _buf.putString(text);
                _buf.putString(newText);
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
                // Decoding begins with text, so the bytes must start at the body, not at the 18
                // and 7 order values.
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
