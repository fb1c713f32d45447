// Stand-in for the game's PHP web endpoints (the login config service) on 127.0.0.1: the client
// version's config txt (GET /<major>_<minor>_<revision>_<build>_android.txt, the JSON keys that
// WCGPHPConfigMgr reads, pointing the client at the login server stand-in), and the POST
// /Source/index/type/<n> services the start asks: 906 platform maintenance (no), 501 notices before
// the game (one, whose time is over: StandInNotice), 403 store goods (the hero and the king month card: StandInPay), 103 game function
// switches (none), 702 guest bind state (bound to nothing); the version set of the
// resources to download (GET /res/.../version.json: none); and the guest sign-in
// (POST /Login/UidRegDm: the device's UID of the form's login_data gets a stable account id and a
// token the login server takes); the start's progress events (POST /Wguide/index, or the default
// address itself) are taken (state 1000) and dropped. The pay server: the config names the store's pay
// platform (aosZ) and this server as its address (purchaseUrl); an order (POST StandInPay.ORDER) gets its
// order id; a purchase handed on by the store (POST StandInPay.VERIFY: order id and token) is asked of the
// store stand-in, and a paid one's order is granted by the game server stand-in (orderPaid). Anything else is 404.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using LitJson;

namespace StandInServers
{
    /// <summary> the pay server's addresses (the pay platform row of the APP table names them) and goods </summary>
    public static class StandInPay
    {
        public const string ORDER = "/Recharge/order", VERIFY = "/Recharge/verify";
        /// <summary> the store's ids of the hero and the king month card's goods (the game's goods id is the card's) </summary>
        public const string HERO_MONTH_CARD_SKU = "month.card.hero", KING_MONTH_CARD_SKU = "month.card.king";
    }

    public sealed class StandInPhpServer
    {
        /// <summary> an order found paid: the account (cid) and the game's goods id; the game server grants it </summary>
        public Action<long, int> orderPaid;
        /// <summary> the orders given: order id → account and goods </summary>
        private readonly System.Collections.Generic.Dictionary<string, long[]> _m_orders = new System.Collections.Generic.Dictionary<string, long[]>();

        private readonly int _m_port;
        private readonly string _m_loginServerIp;
        private readonly int _m_loginServerPort;
        private HttpListener _m_listener;

        public StandInPhpServer(int _port, string _loginServerIp, int _loginServerPort)
        {
            _m_port = _port;
            _m_loginServerIp = _loginServerIp;
            _m_loginServerPort = _loginServerPort;
        }

        public string baseUrl { get { return "http://127.0.0.1:" + _m_port; } }

        public void start()
        {
            _m_listener = new HttpListener();
            _m_listener.Prefixes.Add(baseUrl + "/");
            _m_listener.Start();
            Thread t = new Thread(_loop);
            t.IsBackground = true;
            t.Name = "php endpoints";
            t.Start();
            Console.WriteLine("[php endpoints] listening on " + baseUrl);
        }

        public void stop()
        {
            try { _m_listener?.Close(); } catch (Exception) { }
        }

        private void _loop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = _m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    _answer(ctx);
                }
                catch (Exception e)
                {
                    Console.WriteLine("[php endpoints] " + e.Message);
                    try { ctx.Response.Abort(); } catch (Exception) { }
                }
            }
        }

        private void _answer(HttpListenerContext _ctx)
        {
            string path = _ctx.Request.Url.AbsolutePath;
            // only the guest sign-in reads its form; the other answers do not depend on it
            string form;
            using (StreamReader r = new StreamReader(_ctx.Request.InputStream))
                form = r.ReadToEnd();

            string body = null;
            if (Regex.IsMatch(path, @"^/\d+_\d+_\d+_\d+_\w+\.txt$"))
                body = configTxt();
            else if (path.StartsWith("/res/") && path.EndsWith("/version.json"))
                body = "{\"versionNum\":0,\"versionInfoList\":[]}";
            else if (path == "/Wguide/index" || path == "/")
                body = "{\"state\":1000,\"msg\":\"ok\"}";
            else if (path == "/Login/UidRegDm")
                body = guestSignIn(_formField(form, "login_data"));
            else if (path == StandInPay.ORDER)
                body = order(_formField(form, "cid"), _formField(form, "productid"));
            // the pay address of the platform row, with the "b" the client adds
            else if (path == StandInPay.VERIFY + "b")
                body = verify(_formField(form, "gameOrderId"), _formField(form, "token"));
            else
            {
                Match m = Regex.Match(path, @"^/Source/index/type/(\d+)$");
                if (m.Success)
                {
                    switch (m.Groups[1].Value)
                    {
                        case "906": body = "false"; break;
                        case "501": body = StandInNotice.JSON; break;
                        case "403": body = goods(); break;
                        case "103": body = "[]"; break;
                        case "702": body = guestBindState(_formField(form, "uid")); break;
                    }
                }
            }
            Console.WriteLine("[php endpoints] " + _ctx.Request.HttpMethod + " " + path + (body == null ? " -> 404" : " -> 200"));
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "not found");
            _ctx.Response.StatusCode = body == null ? 404 : 200;
            _ctx.Response.ContentType = "text/plain; charset=utf-8";
            _ctx.Response.ContentLength64 = bytes.Length;
            _ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            _ctx.Response.OutputStream.Close();
        }

        /// <summary>
        /// The guest sign-in: _loginData is the URL-escaped JSON {"UID": device id}, empty on a PC. State 1000 with
        /// the account id of the device, a token, and the registration info (URL-escaped JSON).
        /// </summary>
        public string guestSignIn(string _loginData)
        {
            string udid = string.Empty;
            try
            {
                JsonData login = JsonMapper.ToObject(Uri.UnescapeDataString(_loginData ?? string.Empty));
                if (login.IsObject && login.Keys.Contains("UID") && login["UID"] != null)
                    udid = login["UID"].ToString();
            }
            catch (Exception)
            {
            }
            // a PC gives no device id (the id comes from the phone's SDK bridge): it is this machine's one guest
            JsonData res = new JsonData();
            long id = StandInAccounts.uidOf("guest:" + udid);
            DateTime now = DateTime.Now;
            JsonData reg = new JsonData();
            reg["orgfrom"] = "guest";
            reg["udid"] = udid;
            reg["regip"] = "127.0.0.1";
            reg["nation"] = string.Empty;
            reg["email"] = string.Empty;
            reg["createdate"] = int.Parse(now.ToString("yyyyMMdd"));
            reg["createtime"] = int.Parse(now.ToString("HHmmss"));
            res["state"] = 1000;
            res["msg"] = "ok";
            res["id"] = (int)id;
            res["token"] = StandInAccounts.issueCheckCode(id);
            res["player_info"] = Uri.EscapeDataString(reg.ToJson());
            Console.WriteLine("[php endpoints] guest sign-in of device " + udid + ": account " + id);
            return res.ToJson();
        }

        /// <summary> 403: the store's goods, the hero and the king month card </summary>
        public string goods()
        {
            JsonData list = new JsonData();
            JsonData games = new JsonData();
            foreach (int card in new[] { StandInShop.HERO_MONTH_CARD, StandInShop.KING_MONTH_CARD })
            {
                string id = card.ToString();
                JsonData app = new JsonData();
                app["AppGoodID"] = card == StandInShop.HERO_MONTH_CARD ? StandInPay.HERO_MONTH_CARD_SKU : StandInPay.KING_MONTH_CARD_SKU;
                app["GameGoodID"] = id;
                app["RechargePrice"] = "0.99";
                JsonData game = new JsonData();
                game["GameGoodID"] = id;
                game["showPrice"] = "0.99";
                game["gemCount"] = "300";
                list.Add(app);
                games[id] = game;
            }
            JsonData res = new JsonData();
            res.Add(list);
            res.Add(games);
            return res.ToJson();
        }

        /// <summary> an order of goods _productId for the account _cid: its order id (state 1000) </summary>
        public string order(string _cid, string _productId)
        {
            string id;
            lock (_m_orders)
            {
                id = (_m_orders.Count + 1).ToString();
                _m_orders[id] = new[] { long.Parse(_cid), long.Parse(_productId) };
            }
            JsonData res = new JsonData();
            res["state"] = "1000";
            res["cporderid"] = id;
            return res.ToJson();
        }

        /// <summary> a purchase of order _orderId handed on with the store's _token: granted once if the store took it paid for that order </summary>
        public string verify(string _orderId, string _token)
        {
            long[] order = null;
            lock (_m_orders)
                if (StandInBilling.StandInStore.isPaid(_token, _orderId) && _m_orders.TryGetValue(_orderId, out order))
                    _m_orders.Remove(_orderId);
            if (order != null)
                orderPaid(order[0], (int)order[1]);
            JsonData res = new JsonData();
            res["state"] = order != null ? 1000 : 0;
            return res.ToJson();
        }

        /// <summary> 702: a guest account of this machine is bound to no platform account (status: still a guest) </summary>
        public string guestBindState(string _uid)
        {
            JsonData res = new JsonData();
            res["uid"] = int.TryParse(_uid, out int uid) ? uid : 0;
            res["status"] = true;
            res["binuid"] = string.Empty;
            return res.ToJson();
        }

        /// <summary> the value of the field _name of a multipart or url-encoded form, or null </summary>
        private static string _formField(string _form, string _name)
        {
            if (string.IsNullOrEmpty(_form))
                return null;
            Match m = Regex.Match(_form, "name=\"?" + Regex.Escape(_name) + "\"?[^\\r\\n]*\\r?\\n(?:[^\\r\\n]+\\r?\\n)*\\r?\\n(.*?)\\r?\\n--", RegexOptions.Singleline);
            if (m.Success)
                return m.Groups[1].Value;
            m = Regex.Match(_form, "(?:^|&)" + Regex.Escape(_name) + "=([^&]*)");
            return m.Success ? Uri.UnescapeDataString(m.Groups[1].Value.Replace('+', ' ')) : null;
        }

        /// <summary> the config of the client's version </summary>
        public string configTxt()
        {
            JsonData j = new JsonData();
            j["status"] = true;
            j["newestVersion"] = "1.0.0";
            j["forceUpdate"] = false;
            j["updateUrl"] = string.Empty;
            j["ifshowUpdate"] = false;
            j["platform"] = 1;
            j["platUrlPath"] = "plat";
            j["gameUrlPath"] = "v1_0_0";
            j["ip4"] = _m_loginServerIp;
            j["ip6"] = string.Empty;
            j["serverPort"] = _m_loginServerPort.ToString();
            j["purchaseUrl"] = baseUrl;
            j["loginUrl"] = baseUrl;
            j["cdnUrl"] = baseUrl + "/res";
            j["rawUrl"] = string.Empty;
            j["custUrl"] = string.Empty;
            j["custEmail"] = string.Empty;
            j["gameid"] = "1";
            j["carrier"] = string.Empty;
            j["channel"] = "local";
            j["aosP"] = "GUEST";
            j["aosZ"] = "GOOGLE";
            j["accS"] = false;
            j["serverId"] = "1";
            j["ifpushnew"] = false;
            j["ifpushbyversion"] = false;
            j["server_status"] = "NEW";
            j["guideUrl"] = baseUrl;
            return j.ToJson();
        }
    }
}
