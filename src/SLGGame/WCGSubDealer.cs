/*
 * Base class for the push and response handlers: _dealProtocol receives a parsed message, logs it
 * when the printProtocol game setting is on, then calls the subclass's _dealProtocolByLog.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;
/*file head end*/
	
namespace SLGGame
{
    /// <summary>
    /// 消息控制分发器的子分发器基类
    /// </summary>
	public abstract class WCGSubDealer<T> : ALBasicProtocolPack._AALBasicProtocolSubOrderDealer<T>
        where T : ALBasicProtocolPack._IALProtocolStructure, new()
	{
		
		protected WCGSubDealer():base()
		{
		}
		
		/// <summary>
		/// Logging happens before handling, so a handler that throws still leaves the received
		/// message in the log.
		/// </summary>
		protected override void _dealProtocol(ALBasicProtocolPack._IALProtocolDealer _dealer ,T _msg)
        {
            if (Singleton<WCGGame>.instance.mainCamera.wcgGameSetting.printProtocol)
            {
                WCGCommon.NetRecv(string.Format("<color=red>S -> C: {0} ; </color> {1}", _msg.GetType().Name, WCGCommon.GetInfoPropertys(_msg)));
            }
            _dealProtocolByLog(_dealer, _msg);
        }

		//日志标识

		protected abstract void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer ,T _msg);
/*lua start*/
/*lua end*/
    }
	
}
