/*
 * Loads the science list from the server. On success each science id in the institute feature data
 * becomes a new ScienceItemModel added to ScienceModel, and REFRESH_SCIENCE_CALLBACK then tells
 * listeners the list is ready.
 */
using GC2GS;
using GC2GS.p003_BldgOp.Extra;
using GC2GS.p015_StudyOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_015_004_ScienceInfosRes : WCGSubDealer<GC2GS_015_004_ScienceInfosRes>
    {
        public GSSubDealer_015_004_ScienceInfosRes()
        { }
        
        //__科技列表
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_015_004_ScienceInfosRes _msg)
        {
            if (_msg == null)
            {
                return;
            }
            if (_msg.getResultCode() == 0)
            {
                GC2GS_Institute_Feature sciences = _msg.getInfos();
                // Items are added one per id in list order. An empty list adds nothing but still
                // sends the refresh message.
                for (int i = 0; i < sciences.getSciences().Count; i++ )
                {
                    int id = sciences.getSciences()[i];
                    ScienceItemModel item = new ScienceItemModel(id);
                    Singleton<ScienceModel>.instance.AddScienceItemInfo(item);
                }

                SlgMsgSend.SendMsg(SlgMsgType.REFRESH_SCIENCE_CALLBACK);
            }
        }

    }
}
