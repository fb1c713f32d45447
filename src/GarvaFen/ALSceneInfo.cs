namespace GarvaFen
{
    /// <summary>
    /// A loaded engine scene, kept by the scene that loaded it until that scene quits.
    /// </summary>
    public class ALSceneInfo
    {
        private string _m_sSceneName;
        private bool _m_bIsDiscarded;

        public ALSceneInfo(string _sceneName)
        {
            _m_sSceneName = _sceneName;
            _m_bIsDiscarded = false;
        }

        public string sceneName { get { return _m_sSceneName; } }
        public bool isDiscarded { get { return _m_bIsDiscarded; } }

        public void discard()
        {
            _m_bIsDiscarded = true;
        }
    }
}
