/*
 * Starts the JPush push plugin on Start, passing it this object's name and the global debug flag,
 * and receives its callbacks in private handlers matched by method name. Each handler logs its
 * payload. All handlers except the one for notification receipt also store the payload in
 * DebugPart.jpushExport, so that field holds only the most recent value.
 */
using GarvaFen;
using UnityEngine;
using SLGGame;
using DG.Tweening.Core;
using JPush;

namespace SLGGame
{
    public class JPushMono : MonoBehaviour
    {
        private void Start()
        {
            // Callbacks are addressed to the object named here, which is how the private On…
            // handlers below are reached.
            JPushBinding.Init(gameObject.name);
            JPushBinding.SetDebug(ALSOGlobalSetting.Instance.isShowDebug);
        }
        
        void OnReceiveMessage(string jsonStr)
        {
            Debug.Log("recv----message-----" + jsonStr);
            DebugPart.jpushExport = jsonStr;
        }

        void OnReceiveNotification(string jsonStr)
        {
            Debug.Log("recv---notification---" + jsonStr);
        }

        void OnOpenNotification(string jsonStr)
        {
            Debug.Log("recv---openNotification---" + jsonStr);
            DebugPart.jpushExport = jsonStr;
        }
        void OnJPushTagOperateResult(string result)
        {
            Debug.Log("JPush tag operate result: " + result);
            DebugPart.jpushExport = result;
        }
        void OnJPushAliasOperateResult(string result)
        {
            Debug.Log("JPush alias operate result: " + result);
            DebugPart.jpushExport = result;
        }
        void OnGetRegistrationId(string result)
        {
            Debug.Log("JPush on get registration Id: " + result);
            // Only this handler prefixes the stored text, so a registration id can be told apart
            // from a raw payload in jpushExport.
            DebugPart.jpushExport = "JPush on get registration Id: " + result;
        }
    }
}
