// Stand-in for the game's TCP servers (the login server and the game server): the listening socket
// on 127.0.0.1 and one client connection speaking the client's wire (src/GarvaFen/_AALBasicClient.cs):
// frames of a 4-byte big-endian length and a package (main order byte, sub order byte, body);
// the first frame each way is the handshake (client: int clientType, string user, string password,
// string customMsg; server: byte 1 accepted / 0 refused, string customRetMsg).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ALBasicProtocolPack;

namespace StandInServers
{
    /// <summary> one client connection of a stand-in server </summary>
    public sealed class StandInConnection
    {
        private readonly TcpClient _m_client;
        private readonly NetworkStream _m_stream;
        private readonly object _m_writeLock = new object();

        public int clientType;
        public string userName;
        public string password;
        public string customMsg;

        internal StandInConnection(TcpClient _client)
        {
            _m_client = _client;
            _m_client.NoDelay = true;
            _m_stream = _client.GetStream();
        }

        /// <summary> reads the client's handshake; false when the client closed first </summary>
        public bool readHandshake()
        {
            byte[] pack = readPackage();
            if (pack == null)
                return false;
            ALProtocolBuf buf = new ALProtocolBuf(pack);
            clientType = buf.getInt();
            userName = buf.getString();
            password = buf.getString();
            customMsg = buf.getString();
            return true;
        }

        /// <summary> the handshake answer: accepted or refused, and the custom message </summary>
        public void answerHandshake(bool _accepted, string _customRetMsg)
        {
            ALProtocolBuf buf = ALProtocolBuf.allocate(1 + ALProtocolCommon.GetStringBufSize(_customRetMsg));
            buf.put(_accepted ? (byte)1 : (byte)0);
            buf.putString(_customRetMsg);
            writePackage(buf.getBuf());
        }

        /// <summary> sends a message, made by its own makeFullPackage; to a client gone (a new login to come) it is lost, as a server's is </summary>
        public void send(_IALProtocolStructure _mes)
        {
            try { writePackage(_mes.makeFullPackage()); }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
        }

        /// <summary> the next package (main order, sub order, body), or null when the client closed </summary>
        public byte[] readPackage()
        {
            byte[] head = new byte[4];
            if (!_readFully(head))
                return null;
            int len = new ALProtocolBuf(head).getInt();
            if (len < 0 || len > 16 * 1024 * 1024)
                throw new IOException("frame length out of range: " + len);
            byte[] pack = new byte[len];
            if (len > 0 && !_readFully(pack))
                throw new IOException("connection closed inside a frame");
            return pack;
        }

        private void writePackage(byte[] _pack)
        {
            ALProtocolBuf head = ALProtocolBuf.allocate(4);
            head.putInt(_pack.Length);
            byte[] frame = new byte[4 + _pack.Length];
            Buffer.BlockCopy(head.getBuf(), 0, frame, 0, 4);
            Buffer.BlockCopy(_pack, 0, frame, 4, _pack.Length);
            lock (_m_writeLock)
            {
                _m_stream.Write(frame, 0, frame.Length);
            }
        }

        private bool _readFully(byte[] _buf)
        {
            int off = 0;
            while (off < _buf.Length)
            {
                int n = _m_stream.Read(_buf, off, _buf.Length - off);
                if (n <= 0)
                    return false;
                off += n;
            }
            return true;
        }

        public void close()
        {
            try { _m_client.Close(); } catch (Exception) { }
        }
    }

    /// <summary>
    /// A request package read as its message class: the order bytes, then the body through the
    /// message's readPackage.
    /// </summary>
    public sealed class StandInRequest
    {
        public readonly byte mainOrder;
        public readonly byte subOrder;
        private readonly byte[] _m_pack;

        public StandInRequest(byte[] _pack)
        {
            _m_pack = _pack;
            ALProtocolBuf buf = new ALProtocolBuf(_pack);
            mainOrder = buf.get();
            subOrder = buf.get();
        }

        public bool @is(int _main, int _sub)
        {
            return mainOrder == _main && subOrder == _sub;
        }

        public T read<T>() where T : _IALProtocolStructure, new()
        {
            return (T)read(typeof(T));
        }

        /// <summary> the body read as a message of _type </summary>
        public _IALProtocolStructure read(Type _type)
        {
            _IALProtocolStructure mes = (_IALProtocolStructure)Activator.CreateInstance(_type);
            ALProtocolBuf buf = new ALProtocolBuf(_m_pack);
            buf.get();
            buf.get();
            mes.readPackage(buf);
            return mes;
        }

        public override string ToString()
        {
            return mainOrder + "/" + subOrder;
        }
    }

    /// <summary> a TCP server on 127.0.0.1 serving each connection on its own thread </summary>
    public abstract class StandInTcpServer
    {
        private readonly string _m_name;
        private readonly int _m_port;
        private TcpListener _m_listener;
        private readonly List<StandInConnection> _m_connections = new List<StandInConnection>();

        protected StandInTcpServer(string _name, int _port)
        {
            _m_name = _name;
            _m_port = _port;
        }

        public int port { get { return _m_listener == null ? _m_port : ((IPEndPoint)_m_listener.LocalEndpoint).Port; } }

        public void start()
        {
            _m_listener = new TcpListener(IPAddress.Loopback, _m_port);
            _m_listener.Start();
            Thread t = new Thread(_acceptLoop);
            t.IsBackground = true;
            t.Name = _m_name;
            t.Start();
            log("listening on 127.0.0.1:" + port);
        }

        public void stop()
        {
            try { _m_listener?.Stop(); } catch (Exception) { }
            lock (_m_connections)
            {
                foreach (StandInConnection c in _m_connections)
                    c.close();
                _m_connections.Clear();
            }
        }

        protected void log(string _msg)
        {
            Console.WriteLine("[" + _m_name + "] " + _msg);
        }

        private void _acceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _m_listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                StandInConnection c = new StandInConnection(client);
                lock (_m_connections)
                    _m_connections.Add(c);
                Thread t = new Thread(() => _serve(c));
                t.IsBackground = true;
                t.Name = _m_name + " connection";
                t.Start();
            }
        }

        private void _serve(StandInConnection _c)
        {
            try
            {
                if (!_c.readHandshake())
                    return;
                if (!onHandshake(_c))
                    return;
                while (true)
                {
                    byte[] pack = _c.readPackage();
                    if (pack == null)
                        return;
                    if (pack.Length < 2)
                        continue;
                    onRequest(_c, new StandInRequest(pack));
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException) && !(e is ObjectDisposedException))
                    log("connection error: " + e);
            }
            finally
            {
                _c.close();
                lock (_m_connections)
                    _m_connections.Remove(_c);
            }
        }

        /// <summary> answers the handshake; false ends the connection </summary>
        protected abstract bool onHandshake(StandInConnection _c);

        protected abstract void onRequest(StandInConnection _c, StandInRequest _req);
    }
}
