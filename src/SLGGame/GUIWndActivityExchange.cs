/*
 * Stores the ActivityGroup passed to OpenWnd, shows the window and exposes that group through
 * activityData; GUIMonoActivityExchange's asset is loaded through SLGGameResModule on the NORMAL
 * layer.
 */
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The exchange activity window, opened from the activity list with the activity it shows.
    /// </summary>
    public partial class GUIWndActivityExchange : SLGBasicUIWnd<GUIWndActivityExchange, GUIMonoActivityExchange>
    {
        private ActivityGroup _m_vActivityData;

        public GUIWndActivityExchange() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoActivityExchange.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoActivityExchange.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Null until OpenWnd first runs; after that it holds the last group passed in.
        /// </summary>
        public ActivityGroup activityData { get { return _m_vActivityData; } }

        public void OpenWnd(ActivityGroup _activityData)
        {
            // Assigned before showWnd, so the new group can already be read while the window
            // shows.
            _m_vActivityData = _activityData;
            showWnd();
        }
    }
}
