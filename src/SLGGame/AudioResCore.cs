/*
 * Shared cache of loaded audio GameObjects. It registers itself with SLGGameResModule when built
 * and creates an AudioLoadedObjInfo for each main/sub id pair; discard empties the loaded-info
 * dictionary.
 */
using UnityEngine;
using GarvaFen;
using GarvaFen.ATAssetLoad;

namespace SLGGame
{
    public class AudioResCore : _ATALObjCore<GameObject>, SLGResCoreInterface
    {
		public AudioResCore()
		{
			SLGGameResModule.instance.AddResCore(this);
		}

        public static AudioResCore instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new AudioResCore();
                }
                return _g_instance;
            }
        }
        /// <summary>
        /// Built during type initialization; the getter's null check only rebuilds it if the field
        /// is null.
        /// </summary>
        static AudioResCore _g_instance = new AudioResCore();

        public void discard()
        {
            _m_dLoadedObjInfoDic.Clear();
        }
        protected override _ATALLoadedObjInfo<GameObject> _createLoadedObjInfo(int _mainId, int _subId)
        {
            return new AudioLoadedObjInfo(_mainId, _subId);
        }
    }
}
