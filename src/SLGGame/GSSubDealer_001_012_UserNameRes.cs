/*
 * Applies the result of a rename request: on success it shows a tip, updates CharacterMgr and
 * broadcasts the new role name; otherwise it logs the code.
 */
using GC2GS.p001_BasicOp;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_001_012_UserNameRes : WCGSubDealer<GC2GS_001_012_UserNameRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_012_UserNameRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("NamedSuccess"));
                // The server's rename count is stored together with the new name.
                Singleton<CharacterMgr>.instance.ChangePlayerName(_msg.getNewName(), _msg.getRenameTimes());
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CREATE_NAME, new SlgMsgCreateName(CreateNameType.RoleName, _msg.getNewName()));
            }
            else
            {
                // The text reads naming failed, error ID, followed by the code.
                object[] args = new object[] { "命名失败，错误ID:", _msg.getResultCode() };
                Debug.LogError(StringUtil.StringBuild(args));
            }
        }
    }
}
