using System.Collections.Generic;

namespace SLGGame
{
    /// <summary>
    /// The game's message bus: handlers register for a SlgMsgType and SendMsg calls each of them
    /// with the message object. A handler already registered for a type is not added twice, and
    /// delegates match by target and method, so a fresh delegate of the same method unregisters.
    /// </summary>
    public static class SlgMsgSend
    {
        private static readonly Dictionary<SlgMsgType, List<MsgCallBack>> _m_dicHandlers =
            new Dictionary<SlgMsgType, List<MsgCallBack>>(new SlgMsgTypeEnumComparer());

        public static void RegisterMsg(SlgMsgType _type, MsgCallBack _callBack)
        {
            if (_callBack == null)
                return;
            List<MsgCallBack> list;
            if (!_m_dicHandlers.TryGetValue(_type, out list))
            {
                list = new List<MsgCallBack>();
                _m_dicHandlers.Add(_type, list);
            }
            if (!list.Contains(_callBack))
                list.Add(_callBack);
        }

        public static void UnregisterMsg(SlgMsgType _type, MsgCallBack _callBack)
        {
            List<MsgCallBack> list;
            if (_callBack != null && _m_dicHandlers.TryGetValue(_type, out list))
                list.Remove(_callBack);
        }

        public static void SendMsg(SlgMsgType _type)
        {
            SendMsg(_type, null);
        }

        /// <summary>
        /// Calls the handlers on a copy of the list, so a handler may register or unregister
        /// while the message is being sent.
        /// </summary>
        public static void SendMsg(SlgMsgType _type, object _msg)
        {
            List<MsgCallBack> list;
            if (!_m_dicHandlers.TryGetValue(_type, out list) || list.Count == 0)
                return;
            MsgCallBack[] handlers = list.ToArray();
            for (int i = 0; i < handlers.Length; i++)
            {
                handlers[i](_msg);
            }
        }
    }
}
