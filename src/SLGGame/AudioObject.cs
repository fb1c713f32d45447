using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// One sound object of the audio manager: the object holding the AudioSource, the audio row it
    /// plays, and the id of its current play. OriginalVol is the source's volume as loaded, which
    /// the volume settings scale. Each fade started on it takes a new serial (addFadeOp), so an older
    /// fade sees it is no longer current and stops.
    /// </summary>
    public class AudioObject
    {
        public long id = -1;
        public GameObject go;
        public SLGGame.RefData.Audio refData;

        private AudioSource _m_aAudioSource;
        private float _m_fOriginalVol = 1f;
        private int _m_iFadeOpSerialize = 0;

        public AudioObject(GameObject _go, SLGGame.RefData.Audio _refData)
        {
            go = _go;
            refData = _refData;
            if (null != go)
            {
                _m_aAudioSource = go.GetComponent<AudioSource>();
                if (null != _m_aAudioSource)
                    _m_fOriginalVol = _m_aAudioSource.volume;
            }
        }

        public AudioSource AudioSource { get { return _m_aAudioSource; } }
        public float OriginalVol { get { return _m_fOriginalVol; } }
        public int fadeOpSerialize { get { return _m_iFadeOpSerialize; } }

        public int addFadeOp()
        {
            return ++_m_iFadeOpSerialize;
        }

        /// <summary>
        /// Plays under _parent at _pos (world position) with the volume it was loaded with; the
        /// caller scales it by the settings.
        /// </summary>
        public void play(long _id, Transform _parent, Vector3 _pos)
        {
            id = _id;
            if (null == go)
                return;
            if (null != _parent)
                go.transform.SetParent(_parent, false);
            go.transform.position = _pos;
            go.SetActive(true);
            if (null != _m_aAudioSource)
            {
                _m_aAudioSource.volume = _m_fOriginalVol;
                _m_aAudioSource.Play();
            }
        }

        /// <summary> stops it, ends any fade, and hides the object for reuse </summary>
        public void stop()
        {
            addFadeOp();
            if (null != _m_aAudioSource)
                _m_aAudioSource.Stop();
            if (null != go)
                go.SetActive(false);
            id = -1;
        }

        public void Pause()
        {
            if (null != _m_aAudioSource)
                _m_aAudioSource.Pause();
        }

        public void Restart()
        {
            if (null != _m_aAudioSource)
                _m_aAudioSource.UnPause();
        }

        public void discard()
        {
            addFadeOp();
            if (null != go)
                Object.Destroy(go);
            go = null;
            _m_aAudioSource = null;
        }

        /// <summary> a new object of the same sound, made from this one under _root </summary>
        public AudioObject clone(Transform _root)
        {
            if (null == go)
                return null;
            GameObject newGo = Object.Instantiate(go, _root);
            newGo.SetActive(false);
            AudioObject ret = new AudioObject(newGo, refData);
            ret._m_fOriginalVol = _m_fOriginalVol;
            return ret;
        }
    }

    /// <summary>
    /// The pool of one sound resource. init takes the first loaded object as the template; popItem
    /// hands out a pooled object or a new copy of the template, pushBackCacheItem takes one back
    /// (hidden, under the cache's root).
    /// </summary>
    public class AudioCache
    {
        private SLGGame.RefData.Audio _m_rRefData;
        private Transform _m_tRoot;
        private AudioObject _m_aTemplate;
        private System.Collections.Generic.Stack<AudioObject> _m_sItems = new System.Collections.Generic.Stack<AudioObject>();

        public AudioCache(SLGGame.RefData.Audio _refData, Transform _root)
        {
            _m_rRefData = _refData;
            _m_tRoot = _root;
        }

        public bool isInitialized()
        {
            return null != _m_aTemplate;
        }

        public void init(AudioObject _template)
        {
            _m_aTemplate = _template;
            if (null != _template && null != _template.go)
            {
                if (null != _m_tRoot)
                    _template.go.transform.SetParent(_m_tRoot, false);
                _template.go.SetActive(false);
            }
        }

        public AudioObject popItem()
        {
            while (_m_sItems.Count > 0)
            {
                AudioObject item = _m_sItems.Pop();
                if (null != item && null != item.go)
                    return item;
            }
            return null == _m_aTemplate ? null : _m_aTemplate.clone(_m_tRoot);
        }

        public void pushBackCacheItem(AudioObject _item)
        {
            if (null == _item)
                return;
            if (null != _item.go)
            {
                _item.go.SetActive(false);
                if (null != _m_tRoot)
                    _item.go.transform.SetParent(_m_tRoot, false);
            }
            _m_sItems.Push(_item);
        }

        public void discard()
        {
            while (_m_sItems.Count > 0)
            {
                AudioObject item = _m_sItems.Pop();
                if (null != item)
                    item.discard();
            }
            if (null != _m_aTemplate)
                _m_aTemplate.discard();
            _m_aTemplate = null;
        }
    }
}
