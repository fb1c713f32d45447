using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Shows one UI sprite on an Image (the subclass gives the Image). A sprite is named by a
    /// WCGGSpriteIndex or its main and sub ids: mainId picks the bundle "ui/sprite_[mainId]",
    /// subId the sprite "sprite_[mainId]_[subId]" in it; a single int is a player head icon id
    /// (MasterIconDoc). Loading is asynchronous; a newer request or a discard makes an older
    /// load's result be dropped. The loaded bundle is held until the texture is discarded.
    /// gray() is in _AWCGGuiWndBasicSprite.Gray.cs (it reads the common info's gray material).
    /// </summary>
    public abstract partial class _AWCGGuiWndBasicSprite
    {
        /// <summary> bumped on every set and discard, so a late load can tell it is stale </summary>
        private int _m_iOpSerialize = 0;

        private int _m_iTargetMainId = 0;
        private int _m_iTargetSubId = 0;
        private ALAssetBundleObj _m_abHeldBundle;

        protected abstract Image _getImage();

        public int opSerialize
        {
            get { return _m_iOpSerialize; }
        }

        /// <summary> clears the shown sprite only; the same ids set again are skipped </summary>
        public void discardShowTexture()
        {
            if (null != _getImage())
                _getImage().sprite = null;
        }

        public void discardTexture()
        {
            _m_iOpSerialize += 1;
            if (null != _getImage())
                _getImage().sprite = null;
            _releaseBundle();
            _m_iTargetMainId = 0;
            _m_iTargetSubId = 0;
        }

        public virtual void discard()
        {
            discardTexture();
            disGray();
        }

        public void setTexture(WCGGSpriteIndex _spriteIndex)
        {
            if (null == _spriteIndex)
                return;
            setTexture(_spriteIndex.mainId, _spriteIndex.subId);
        }

        /// <summary> a player head icon by its MasterIconDoc id </summary>
        public void setTexture(int _headIconId)
        {
            if (!MasterIconDocTable.ContainsKey(_headIconId))
            {
                Debug.LogErrorFormat("head icon {0} not in MasterIconDoc", _headIconId);
                return;
            }
            MasterIconDoc doc = MasterIconDocTable.MasterIconDocsByKey(_headIconId);
            if (!doc.MasterIcon.HasValue)
                return;
            setTexture(doc.MasterIcon.Value.MainId, doc.MasterIcon.Value.SubId);
        }

        public void setTexture(int _mainId, int _subId)
        {
            _m_iOpSerialize += 1;
            // The same target again is skipped, so a repeated refresh does not reload.
            if (_m_iTargetMainId == _mainId && _m_iTargetSubId == _subId)
                return;
            _m_iTargetMainId = _mainId;
            _m_iTargetSubId = _subId;

            int serialize = _m_iOpSerialize;
            string objName = WCGGSpriteIndex.getObjName(_mainId, _subId);
            SLGGameResModule.instance.loadAsset(WCGGSpriteIndex.getAssetPath(_mainId), objName,
                (bool _isSuc, ALAssetBundleObj _assetObj) => _onSpriteLoaded(serialize, objName, _isSuc, _assetObj), null);
        }

        private void _onSpriteLoaded(int _serialize, string _objName, bool _isSuc, ALAssetBundleObj _assetObj)
        {
            if (!_isSuc || null == _assetObj)
            {
                Debug.LogErrorFormat("sprite {0} load fail", _objName);
                return;
            }
            // A newer set or a discard came while this one loaded.
            if (_serialize != _m_iOpSerialize || null == _getImage())
                return;
            _assetObj.addRef();
            _releaseBundle();
            _m_abHeldBundle = _assetObj;
            _getImage().sprite = _assetObj.load(_objName) as Sprite;
        }

        private void _releaseBundle()
        {
            if (null != _m_abHeldBundle)
                _m_abHeldBundle.discard();
            _m_abHeldBundle = null;
        }

        public void disGray()
        {
            Image image = _getImage();
            if (null == image || null == image.material)
                return;
            image.material = null;
        }
    }
}
