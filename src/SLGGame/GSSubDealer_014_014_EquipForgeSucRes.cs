/*
 * Reacts to a finished-forge notice without checking any result code. It localizes the forged
 * item's name from its ref id, shows it in a success tip, then broadcasts
 * UPDATE_ARTIFACT_FORGE_END.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_014_014_EquipForgeSucRes : WCGSubDealer<GC2GS_014_014_EquipForgeSucRes>
    {
        public GSSubDealer_014_014_EquipForgeSucRes()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_014_EquipForgeSucRes _msg)
        {
            string tips = SLGLanguageSqlite.instance.GetLanguage("TreasureForgingSuccess");
            // The localized TreasureForgingSuccess text serves as a format string, and the
            // localized item name is its first format argument.
            string wndheros = string.Format(tips, SLGLanguageSqlite.instance.GetLanguage(RefData.ItemTable.ItemsByKey(_msg.getRefId()).NameKey));

            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(wndheros);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE_END);
        }

    }
}
