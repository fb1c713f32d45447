using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ALBasicProtocolPack;

namespace GarvaFen
{
    /// <summary>
    /// TCP client of one server connection (login server or game server). A subclass gives the
    /// callbacks; the connection runs on its own threads, and every callback is delivered on the
    /// thread that calls dealAllClientMes() (the game's frame loop calls it once a frame), in the
    /// order the events happened.
    ///
    /// Wire (every number big-endian, strings as ALProtocolBuf writes them: 2-byte length + UTF-8):
    ///   frame   = int32 length, then `length` bytes of package.
    ///   package = byte main order, byte sub order, body (a message's PutUnzipBuf).
    /// Handshake, the first frame each way after the TCP connect:
    ///   client -> server: int32 clientType, string userName, string password, string customMsg
    ///   server -> client: byte result (1 = accepted, 0 = refused), string customRetMsg
    /// On 1 the client calls LoginSuc(customRetMsg) and packages flow both ways; on 0 it calls
    /// LoginFail() and closes. Packages sent before the answer wait and go out after it.
    /// Failures: the subclass refusing in _onInitConnection, or no address to connect to ->
    /// InitFail(); the TCP connect failing, or the link dropping before the answer -> ConnectFail();
    /// once logged in: server close -> Disconnect(DISCONNECTED), read error -> READING_ERROR,
    /// write error -> SENDING_ERROR, empty frame -> DATA_EMPTY, frame length out of range or a
    /// package that can't be read as its message -> PROTOCOLREADING_ERROR.
    /// After a failure or logout() no further callback comes from this client.
    /// </summary>
    public abstract class _AALBasicClient : _IALProtocolDealer
    {
        public const int DEFAULT_BUFFER_SIZE = 4 * 1024 * 1024;
        public const int CONNECT_TIMEOUT_MS = 10000;

        private static readonly List<_AALBasicClient> _g_liveClients = new List<_AALBasicClient>();

        private readonly string _m_sConnectIp;
        private readonly int _m_iPort;
        private readonly int _m_iClientType;
        private readonly string _m_sUserName;
        private readonly string _m_sPassword;
        private readonly string _m_sCustomMsg;

        private readonly object _m_lock = new object();
        /// <summary> framed packages not yet written to the socket </summary>
        private readonly List<byte[]> _m_lSendList = new List<byte[]>();
        /// <summary> callbacks waiting for the main thread </summary>
        private readonly Queue<Action> _m_qEvents = new Queue<Action>();

        private TcpClient _m_client;
        private NetworkStream _m_stream;
        private int _m_iBufferSize;
        /// <summary> a terminal callback is queued: nothing is queued after it </summary>
        private bool _m_bEnded;
        /// <summary> closed by this side (logout/Dispose): no callback at all any more </summary>
        private bool _m_bClosed;

        protected _AALBasicClient(string _connectIp, int _port, int _clientType, string _userName, string _password, string _customMsg)
        {
            _m_sConnectIp = _connectIp;
            _m_iPort = _port;
            _m_iClientType = _clientType;
            _m_sUserName = _userName ?? string.Empty;
            _m_sPassword = _password ?? string.Empty;
            _m_sCustomMsg = _customMsg ?? string.Empty;
        }

        public string getConnectIP() { return _m_sConnectIp; }
        public int getConnectPort() { return _m_iPort; }
        public int getClientType() { return _m_iClientType; }
        public string getUserName() { return _m_sUserName; }
        public string getUserPassword() { return _m_sPassword; }
        public TcpClient getConnectClient() { return _m_client; }

        /// <summary> server -> client package (main order, sub order, body) </summary>
        public abstract void receiveMes(byte[] _msg);
        public abstract void LoginSuc(string _customRetMsg);
        public abstract void LoginFail();
        public abstract void ConnectFail();
        public abstract void InitFail();
        public abstract void Disconnect(DisconnectReason _reason);
        /// <summary> false stops the login with InitFail </summary>
        protected abstract bool _onInitConnection();

        protected virtual void login()
        {
            login(DEFAULT_BUFFER_SIZE);
        }

        /// <summary> starts connecting; _bufferSize is the largest package accepted from the server </summary>
        public void login(int _bufferSize)
        {
            _m_iBufferSize = _bufferSize > 0 ? _bufferSize : DEFAULT_BUFFER_SIZE;
            lock (_g_liveClients)
            {
                if (!_g_liveClients.Contains(this))
                    _g_liveClients.Add(this);
            }
            if (!_onInitConnection() || string.IsNullOrEmpty(_m_sConnectIp))
            {
                _queueEnd(InitFail);
                return;
            }
            Thread t = new Thread(_connectAndReceive);
            t.IsBackground = true;
            t.Name = "ALClient " + _m_sConnectIp + ":" + _m_iPort;
            t.Start();
        }

        /// <summary> closes the connection and releases the subclass's hooks (Dispose); this client gives no callback afterwards </summary>
        public void logout()
        {
            Dispose();
            _close();
        }

        /// <summary> frees the connection without callbacks; subclasses release their own hooks </summary>
        protected virtual void Dispose()
        {
            _close();
        }

        public void sendMes(_IALProtocolStructure _mes)
        {
            if (_mes == null)
                return;
            _enqueueSend(_frame(_mes.makeFullPackage()));
        }

        /// <summary> sends frames already made (4-byte length + package), e.g. kept from a dropped connection </summary>
        public void sendCacheMes(List<byte[]> _frames)
        {
            if (_frames == null)
                return;
            foreach (byte[] f in _frames)
            {
                if (f != null)
                    _enqueueSend(f);
            }
        }

        /// <summary> adds the frames not yet written to the socket to _list </summary>
        public void CopyMsgSendList(ref List<byte[]> _list)
        {
            if (_list == null)
                _list = new List<byte[]>();
            lock (_m_lock)
            {
                _list.AddRange(_m_lSendList);
            }
        }

        /// <summary> delivers the waiting callbacks of every live client; call once a frame from the main thread </summary>
        public static void dealAllClientMes()
        {
            _AALBasicClient[] clients;
            lock (_g_liveClients)
            {
                clients = _g_liveClients.ToArray();
            }
            foreach (_AALBasicClient c in clients)
                c.dealRecMes();
        }

        /// <summary> delivers this client's waiting callbacks, in order </summary>
        public void dealRecMes()
        {
            while (true)
            {
                Action ev;
                lock (_m_lock)
                {
                    if (_m_bClosed || _m_qEvents.Count == 0)
                    {
                        if (_m_bClosed || _m_bEnded)
                            _leaveLive();
                        return;
                    }
                    ev = _m_qEvents.Dequeue();
                }
                try
                {
                    ev();
                }
                catch (ProtocolException e)
                {
                    Console.Error.WriteLine("[" + GetType().Name + "] unreadable package: " + e.Message);
                    _dropLink(DisconnectReason.PROTOCOLREADING_ERROR);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("[" + GetType().Name + "] " + e);
                }
            }
        }

        private void _leaveLive()
        {
            lock (_g_liveClients)
            {
                _g_liveClients.Remove(this);
            }
        }

        private void _queue(Action _ev)
        {
            lock (_m_lock)
            {
                if (_m_bClosed || _m_bEnded)
                    return;
                _m_qEvents.Enqueue(_ev);
            }
        }

        /// <summary> queues the last callback and closes the socket </summary>
        private void _queueEnd(Action _ev)
        {
            lock (_m_lock)
            {
                if (_m_bClosed || _m_bEnded)
                    return;
                _m_bEnded = true;
                _m_qEvents.Enqueue(_ev);
                Monitor.PulseAll(_m_lock);
            }
            _closeSocket();
        }

        private void _dropLink(DisconnectReason _reason)
        {
            _queueEnd(() => Disconnect(_reason));
        }

        private void _close()
        {
            lock (_m_lock)
            {
                _m_bClosed = true;
                _m_qEvents.Clear();
                Monitor.PulseAll(_m_lock);
            }
            _closeSocket();
            _leaveLive();
        }

        private void _closeSocket()
        {
            TcpClient c = _m_client;
            if (c == null)
                return;
            try
            {
                c.Close();
            }
            catch (Exception)
            {
            }
        }

        private void _enqueueSend(byte[] _frame)
        {
            lock (_m_lock)
            {
                _m_lSendList.Add(_frame);
                Monitor.PulseAll(_m_lock);
            }
        }

        private bool _isStopped()
        {
            lock (_m_lock)
            {
                return _m_bClosed || _m_bEnded;
            }
        }

        private void _connectAndReceive()
        {
            TcpClient client;
            try
            {
                client = new TcpClient();
                client.NoDelay = true;
                lock (_m_lock)
                {
                    if (_m_bClosed)
                    {
                        client.Close();
                        return;
                    }
                    _m_client = client;
                }
            }
            catch (Exception)
            {
                _queueEnd(InitFail);
                return;
            }

            try
            {
                if (!client.ConnectAsync(_m_sConnectIp, _m_iPort).Wait(CONNECT_TIMEOUT_MS))
                    throw new IOException("connect timed out");
                _m_stream = client.GetStream();
                _writeFrame(_makeLoginPackage());
            }
            catch (Exception)
            {
                _queueEnd(ConnectFail);
                return;
            }

            // the answer to the handshake
            byte[] answer;
            try
            {
                answer = _readFrame();
            }
            catch (Exception)
            {
                _queueEnd(ConnectFail);
                return;
            }
            if (answer == null)
            {
                _queueEnd(ConnectFail);
                return;
            }
            bool accepted;
            string retMsg;
            try
            {
                ALProtocolBuf ab = new ALProtocolBuf(answer);
                accepted = ab.get() == 1;
                retMsg = ab.remaining() > 0 ? ab.getString() : string.Empty;
            }
            catch (ProtocolException)
            {
                _queueEnd(LoginFail);
                return;
            }
            if (!accepted)
            {
                _queueEnd(LoginFail);
                return;
            }
            _queue(() => LoginSuc(retMsg));

            Thread sender = new Thread(_sendLoop);
            sender.IsBackground = true;
            sender.Name = "ALClient send " + _m_sConnectIp + ":" + _m_iPort;
            sender.Start();

            _receiveLoop();
        }

        private void _receiveLoop()
        {
            while (true)
            {
                byte[] pack;
                try
                {
                    pack = _readFrame();
                }
                catch (ProtocolException)
                {
                    _dropLink(DisconnectReason.PROTOCOLREADING_ERROR);
                    return;
                }
                catch (Exception)
                {
                    _dropLink(DisconnectReason.READING_ERROR);
                    return;
                }
                if (pack == null)
                {
                    _dropLink(DisconnectReason.DISCONNECTED);
                    return;
                }
                if (pack.Length == 0)
                {
                    _dropLink(DisconnectReason.DATA_EMPTY);
                    return;
                }
                _queue(() => receiveMes(pack));
                if (_isStopped())
                    return;
            }
        }

        private void _sendLoop()
        {
            while (true)
            {
                byte[] frame;
                lock (_m_lock)
                {
                    while (!_m_bClosed && !_m_bEnded && _m_lSendList.Count == 0)
                        Monitor.Wait(_m_lock);
                    if (_m_bClosed || _m_bEnded)
                        return;
                    frame = _m_lSendList[0];
                }
                try
                {
                    _m_stream.Write(frame, 0, frame.Length);
                }
                catch (Exception)
                {
                    _dropLink(DisconnectReason.SENDING_ERROR);
                    return;
                }
                lock (_m_lock)
                {
                    // written: it is no longer waiting to be sent
                    if (_m_lSendList.Count > 0 && _m_lSendList[0] == frame)
                        _m_lSendList.RemoveAt(0);
                }
            }
        }

        private byte[] _makeLoginPackage()
        {
            ALProtocolBuf buf = ALProtocolBuf.allocate(ALProtocolCommon.INT_LEN
                + ALProtocolCommon.GetStringBufSize(_m_sUserName)
                + ALProtocolCommon.GetStringBufSize(_m_sPassword)
                + ALProtocolCommon.GetStringBufSize(_m_sCustomMsg));
            buf.putInt(_m_iClientType);
            buf.putString(_m_sUserName);
            buf.putString(_m_sPassword);
            buf.putString(_m_sCustomMsg);
            return buf.getBuf();
        }

        /// <summary> 4-byte length, then the package </summary>
        private static byte[] _frame(byte[] _pack)
        {
            ALProtocolBuf head = ALProtocolBuf.allocate(4);
            head.putInt(_pack.Length);
            byte[] frame = new byte[4 + _pack.Length];
            Buffer.BlockCopy(head.getBuf(), 0, frame, 0, 4);
            Buffer.BlockCopy(_pack, 0, frame, 4, _pack.Length);
            return frame;
        }

        private void _writeFrame(byte[] _pack)
        {
            byte[] bytes = _frame(_pack);
            _m_stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary> the next package, or null when the server closed the connection between frames </summary>
        private byte[] _readFrame()
        {
            byte[] head = new byte[4];
            if (!_readFully(head, true))
                return null;
            int len = new ALProtocolBuf(head).getInt();
            if (len < 0 || len > _m_iBufferSize)
                throw new ProtocolException("frame length out of range: " + len);
            byte[] pack = new byte[len];
            _readFully(pack, false);
            return pack;
        }

        /// <summary> false on a clean close before the first byte (when allowed); a close inside the frame throws </summary>
        private bool _readFully(byte[] _buf, bool _eofAllowed)
        {
            int off = 0;
            while (off < _buf.Length)
            {
                int n = _m_stream.Read(_buf, off, _buf.Length - off);
                if (n <= 0)
                {
                    if (off == 0 && _eofAllowed)
                        return false;
                    throw new IOException("connection closed inside a frame");
                }
                off += n;
            }
            return true;
        }
    }
}
