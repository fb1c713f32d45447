/*
 * Describes how one audio asset is found and handed out. The loaded info derives the asset path
 * and object name from the ids, reports AudioResCore and SLGGameResModule as its owners, and
 * creates AudioResObj handles that all share it. Handing out returns the loaded object itself
 * instead of a copy.
 */
using UnityEngine;
using GarvaFen;
using GarvaFen.ATAssetLoad;

namespace SLGGame
{
    // 音效加载信息器
    public class AudioLoadedObjInfo : _ATALLoadedObjInfo<GameObject>
    {
        public AudioLoadedObjInfo(int _mainId, int _subId) :
            base(_mainId, _subId)
        {

        }
        protected override _ATALObjResObj<GameObject> _createResObj()
        {
            return new AudioResObj(this);
        }

        protected override ALResourceCore _getALResourceCore()
        {
            return SLGGameResModule.instance;
        }

        protected override string _getAssetPath(int _mainId, int _subId)
        {
            // Only the main id picks the asset: ids 12 and 3 give the path "audio/audio_12" and
            // the name "audio_12_3".
            return @"audio/audio_" + _mainId;
        }

        protected override string _getObjName(int _mainId, int _subId)
        {
            return "audio_" + _mainId + "_" + _subId;
        }
        protected override _ATALObjCore<GameObject> _getObjCore()
        {
            return AudioResCore.instance;
        }
        protected override void _onDiscard()
        {
        }

        protected override void _onInitObj(UnityEngine.GameObject _obj)
        {
        }
        public override GameObject _cloneObj()
        {
            // Every user gets the same loaded GameObject, so releasing a clone has nothing to
            // free.
            return obj;
        }
        public override void _releaseCloneObj(UnityEngine.GameObject _obj)
        {
        }
    }

    public class AudioResObj : _ATALObjResObj<GameObject>
    {
        public AudioResObj(_ATALLoadedObjInfo<GameObject> _loadedInfo) :
            base(_loadedInfo)
        {
        }

        public override _ATALObjResObj<GameObject> cloneResObj()
        {
            // The copy points at the same loaded info rather than loading again.
            return new AudioResObj(loadedInfo);
        }
    }
}
