/*
 * A download handler that appends received bytes to a file through a caller-supplied buffer. It
 * counts the bytes already in the file together with the new ones, so the dealer can build a Range
 * header, measure progress and detect stalls.
 */
using System.IO;
using UnityEngine.Networking;

namespace GarvaFen
{
    class CLDownloadHandlerFile : DownloadHandlerScript
    {
        private bool _m_hasBegin = false;
        private bool _m_hasComplete = false;
        private bool _m_disposed = false;
        private FileStream _m_fs;
        private int _m_ContentLength = 0;
        private int _m_DownedLength = 0;

        public CLDownloadHandlerFile(string filePath, byte[] preallocatedBuffer) : base(preallocatedBuffer)
        {
            _m_fs = new FileStream(filePath, FileMode.Append, FileAccess.Write);
            // The starting count is whatever is already on disk; the dealer's Range header is
            // built from it.
            _m_DownedLength = (int)_m_fs.Length;
        }

        public int ContentLength
        {
            get { return _m_ContentLength; }
        }

        public int DownedLength
        {
            get { return _m_DownedLength; }
        }

        /// <summary>
        /// base.Dispose runs on every call, but _m_disposed lets the file stream be closed only
        /// once.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            if (!_m_disposed)
            {
                _m_fs.Close();
                _m_fs.Dispose();

                _m_disposed = true;
            }
        }

        protected override bool ReceiveData(byte[] data, int dataLength)
        {
            if (data == null || data.Length == 0) return false;
            _m_fs.Write(data, 0, dataLength);
            _m_DownedLength += dataLength;

            return true;
        }

        protected override void ReceiveContentLength(int contentLength)
        {
            _m_hasBegin = true;
            // The server's length covers only the requested range, so the existing bytes are added
            // to give the whole file size. Example: 1000 on disk plus 3000 sent gives 4000.
            _m_ContentLength = contentLength + _m_DownedLength;
        }

        protected override void CompleteContent()
        {
            _m_fs.Close();
            _m_fs.Dispose();
            _m_hasComplete = true;
        }

        protected override float GetProgress()
        {
            // Before the length header arrives, progress reads 0 instead of dividing by zero.
            if (_m_ContentLength == 0)
                return 0;
            return (_m_DownedLength * 1.0f) / _m_ContentLength;
        }

        public float Progress
        {
            get { return GetProgress(); }
        }

        public bool Done
        {
            // True only after the length header arrived and the body finished.
            get { return _m_hasBegin && _m_hasComplete; }
        }
    }
}
