using System;

namespace SLGGame
{
    /// <summary>
    /// Serializable so Unity's serializer includes these public fields.
    /// </summary>
    [Serializable]
    public class WCGGameSettingInfo
    {
        public bool showFps;

        public bool printProtocol;

        public bool drawDebug;

        public bool showDebug;

        public bool RecordPlayerOperation;

        public bool RecordPlayerRes;

        public string outputPlayerOperationRecordPath;

        public bool outputReconnectFile;

        public string outputReconnectFilePath;

        public string outputPlayerResFilePath;

        public bool forceTutorialDelay;

        /// <summary> the debug panel prefab, created at launch when showDebug is on </summary>
        public UnityEngine.GameObject debug;
    }
}
