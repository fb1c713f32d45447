/*
 * Base for objects that show a world-map atlas sprite on a SpriteRenderer supplied by a subclass.
 * setTexture records the requested main and sub ids, checks that the world-map ground bundle is
 * loaded, then finds the sprite by a name built from the ids and assigns it at once. opSerialize
 * counts every set and discard request, skipped duplicates included, so callers can tell whether a
 * newer request has happened. gray and disGray switch the renderer's material to a shared gray
 * material or clear it.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public abstract class _AGuiWndBasicAtlasSprite
    {
        private int _m_iOpSerialize = 0;

        private int _m_iMainId = 0;
        private int _m_iSubId = 0;
        private string _m_iName = null;

        /// <summary>
        /// Last requested id pair; a request for the same pair returns early. Both start at 0, so a
        /// first request for (0,0) is treated as a repeat and loads nothing.
        /// </summary>
        private int _m_iTargetMainId = 0;
        private int _m_iTargetSubId = 0;
        private string _m_iTargetName = string.Empty;

        private ALResObjSingleContainer _m_scSingleResContainer = new ALResObjSingleContainer();

        #region abstract.
        protected abstract SpriteRenderer _getSpriteRenderer();
        #endregion

        #region operatoion.
        public int opSerialize
        {
            get { return _m_iOpSerialize; }
        }
        #endregion
        #region Item.
        /// <summary>
        /// Clears the shown sprite but keeps the target ids, so a later setTexture with the same
        /// ids is skipped and the renderer stays empty; discardTexture resets the ids as well.
        /// </summary>
        public void discardShowTexture()
        {
            if (null != _getSpriteRenderer())
            {
                _getSpriteRenderer().sprite = null;
            }
            _m_iMainId = 0;
            _m_iSubId = 0;
        }
        /// <summary>
        /// Also resets the target ids so the next setTexture loads again, and counts as a request
        /// in opSerialize.
        /// </summary>
        public void discardTexture()
        {
            _m_iOpSerialize += 1;
            if (null != _getSpriteRenderer())
            {
                _getSpriteRenderer().sprite = null;
            }
            _m_scSingleResContainer.discard();

            _m_iMainId = 0;
            _m_iSubId = 0;

            _m_iTargetMainId = 0;
            _m_iTargetSubId = 0;
            _m_iTargetName = string.Empty;
        }
        /// <summary>
        /// Subclasses overriding this should call it so the texture, resource container and
        /// material are all reset.
        /// </summary>
        public virtual void discard()
        {
            discardTexture();
            disGray();
        }

        public void setTexture(AtlasSpriteIndex _spriteIndex)
        {
            if (_spriteIndex == null)
            {
                return;
            }

            // Counted before the duplicate check, so even a skipped repeat request advances
            // opSerialize.
            _m_iOpSerialize += 1;

            if (_m_iTargetMainId == _spriteIndex.mainId && _m_iTargetSubId == _spriteIndex.subId)
            {
                return;
            }

            // Targets are stored before the bundle check, so after a missing-bundle error a retry
            // with the same ids is skipped until discardTexture runs.
            _m_iTargetMainId = _spriteIndex.mainId;
            _m_iTargetSubId = _spriteIndex.subId;
            
            var _bundle = SLGGameResModule.instance.GetLoadedAssetBundle(DmConstant.WorldMapGroundAssetBundlePath);
            if (_bundle == null)
            {
                Debug.LogError("大地图图集没有被正确加载.");
                return;
            }

            // Unlike the discard paths, the renderer is used here without a null check, so a
            // subclass must return one by this point.
            _onSpriteLoaded(_spriteIndex);
        }
        public void setTexture(int _mainId, int _subId)
        {
            _m_iOpSerialize += 1;

            if (_m_iTargetMainId == _mainId && _m_iTargetSubId == _subId)
            {
                return;
            }

            _m_iTargetMainId = _mainId;
            _m_iTargetSubId = _subId;
            
            var _bundle = SLGGameResModule.instance.GetLoadedAssetBundle(DmConstant.WorldMapGroundAssetBundlePath);
            if (_bundle == null)
            {
                Debug.LogError("大地图图集没有被正确加载.");
                return;
            }

            _onSpriteLoaded(_mainId, _subId);
        }

        private Sprite loadSprite(AtlasSpriteIndex _spriteIndex)
        {
            var spriteName = AtlasSpriteIndex.getObjName(_spriteIndex.mainId, _spriteIndex.subId);
            return TransitionUtil.GetWorldMapSprite(spriteName);
        }

        private Sprite loadSprite(int _mainId, int _subId)
        {
            var spriteName = AtlasSpriteIndex.getObjName(_mainId, _subId);
            return TransitionUtil.GetWorldMapSprite(spriteName);
        }

        private void _onSpriteLoaded(AtlasSpriteIndex _spriteIndex)
        {
            var assetObj = loadSprite(_spriteIndex);
            
            _getSpriteRenderer().sprite = assetObj;
        }

        private void _onSpriteLoaded(int _mainId, int _subId)
        {
            var assetObj = loadSprite(_mainId, _subId);
            
            _getSpriteRenderer().sprite = assetObj;
        }

        /// <summary>
        /// Looks up the sprite by the same name rule without touching the renderer or the target
        /// ids.
        /// </summary>
        public Sprite GetSprite(AtlasSpriteIndex _spriteIndex)
        {
            return loadSprite(_spriteIndex);
        }

        public Sprite GetSprite(int _mainId, int _subId)
        {
            return loadSprite(_mainId, _subId);
        }
        #endregion

        #region 图片效果.
        public void gray()
        {
            // Skips the assignment when the renderer already has the gray material.
            if ((null == _getSpriteRenderer())
                || ((_getSpriteRenderer()).material == SLGGameCommonInfo.instance.obj.guiGrayMat))
            {
                return;
            }

            _getSpriteRenderer().material = SLGGameCommonInfo.instance.obj.guiGrayMat;
        }
        public void disGray()
        {
            // Nothing to clear when there is no renderer or its material is already null.
            if ((null == _getSpriteRenderer())
                || ((_getSpriteRenderer()).material == null))
            {
                return;
            }

            (_getSpriteRenderer()).material = null;
        }

        #endregion
    }
}
