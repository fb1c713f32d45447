/*
 * Each frame, rotates a random localized status line once more than five seconds have passed and
 * pushes BackgroundDownloadMgr progress to GUIWndExternalDownload every tenth frame.
 */
using UnityEngine;
using GarvaFen;
using System;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoExternalDownload : GarvaFen._AALBasicUIWndMono
    {
        int count = 0;
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
        public static string objName
        {
            get
            {
                return "Win_ExternalDownload";
            }
        }
        private void Update()
        {
            var val = Time.realtimeSinceStartup - lastShowTime;
            if (txtRandom != null && val > 5)
            {
                // With int bounds Random.Range excludes the maximum, so keys run from 1 to 14.
                int randomKey = UnityEngine.Random.Range(1, 15);
                ALUGUICommon.setLabelTxt(txtRandom, SLGLanguageSqlite.instance.GetLanguage("#Somethingisbeingdone_" + randomKey));
                lastShowTime = Time.realtimeSinceStartup;
            }
            // Fires on the first frame and then every tenth: count resets to 0 here and the
            // increment below makes it 1.
            if (count % 10 == 0)
            {
                GUIWndExternalDownload.instance.UpdateProgress(SingletonMonoBehaviour<BackgroundDownloadMgr>.Instance.Progress);
                count = 0;
            }
            count++;
        }
    }
}
