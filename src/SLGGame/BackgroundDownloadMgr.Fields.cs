using System.Collections.Generic;
using Unity.Networking;

namespace SLGGame
{
    // 后端资源下载管理器的状态字段
    public partial class BackgroundDownloadMgr
    {
        private bool mInit;
        private bool mDone;
        private bool mCancelBackgroundDownload;
        private float mProgress;
        private float mElapsed;
        private float mBeginTime;
        private int mTotlaDownloadCount;
        private int mSucDoneCount;
        private int mainThreadId;
        // Index of the game resource url in use; moves to the next one when a download fails.
        private int GameResUrlIndex;
        private string mBaseURL;
        private List<string> abList;
        private List<string> failList;
        private List<string> priorityList;
        private List<string> DownCompleteList;
        private List<string> DownloadingList;
        private List<BackgroundDownload> downloadList;
        private Dictionary<string, GarvaFen.ALAssetBundleVersionInfo> mVersionInfoDic;
    }
}
