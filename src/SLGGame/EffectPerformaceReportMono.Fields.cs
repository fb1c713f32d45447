using System.Collections.Generic;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// 特效性能测试的设置与测试中的状态
    /// </summary>
    public partial class EffectPerformaceReportMono
    {
        public bool showDebug;
        private LogRenderer debug;
        private bool testing;
        private string effectId;
        private string EffectExportPath;
        private int mCopyCount;
        private float mTestDuration;
        private int mTopNFrame;
        private EffectPerformaceReport mTempReport;
        private List<EffectPerformaceReport> mReports = new List<EffectPerformaceReport>();
        private List<GameObject> mFxCopys = new List<GameObject>();
        private ALStepCounter stepCounter = new ALStepCounter();
        // Textures loaded before a test run starts; they are left out of each effect's count.
        private Dictionary<string, TexInfo> mInitTexNames = new Dictionary<string, TexInfo>();

        private Dictionary<int, string> _m_dSfxPathList;
        /// <summary>
        /// Asset bundle path of every effect main id in the effect table, built on first use.
        /// </summary>
        private Dictionary<int, string> sfxPathList
        {
            get
            {
                if (_m_dSfxPathList == null)
                {
                    _m_dSfxPathList = new Dictionary<int, string>();
                    for (int i = 0; i < RefData.SfxTable.Count; i++)
                    {
                        int _mainId = RefData.SfxTable.Sfxs(i).SfxIndex.Value.MainId;
                        if (!_m_dSfxPathList.ContainsKey(_mainId))
                            _m_dSfxPathList.Add(_mainId, WCGGSfxIndex.getAssetPath(_mainId));
                    }
                }
                return _m_dSfxPathList;
            }
        }
    }
}
