/*
 * Wraps one pooled effect MonoBehaviour for a given effect id and links the two both ways through
 * manekiObj. Each wrapper gets a serial number from a static counter. forceDiscard hands the
 * MonoBehaviour back to the ManekiMgr cache under the merged effect index and drops the reference,
 * after which every setter does nothing. The two constructors differ in where the ids come from
 * and in whether the idle-only flag can be set; both derive the random-idle flag from the sub id.
 */
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using XLua;

    public partial class ManekiObj
    {
        private WCGSfxMono _m_sfxMono;
        private ManekiMgr _m_sSfxMgr;
        private long _m_lSfxSerialize;
        private long _m_lSfxIndex;
        private SLGGame.RefData.Sfx _m_srSfxRef;
        private bool _m_vIdleOnly;
        /// <summary>
        /// Shared counter; each constructor takes its current value and then increments it, so the
        /// first object gets 1 and the next gets 2.
        /// </summary>
        private static long _g_lSerialize = 1L;
        private bool isRandomIdleSfx;
        public bool showSfx = true;

        [Hotfix]
        public ManekiObj(ManekiMgr _mgr, SLGGame.RefData.Sfx _refObj, WCGSfxMono _go)
        {
            this._m_sSfxMgr = _mgr;
            long serial = _g_lSerialize++;
            this._m_lSfxSerialize = serial;
            this._m_srSfxRef = _refObj;
            // SfxIndex is nullable and read with .Value, so a reference without an index throws
            // InvalidOperationException here.
            SLGGame.RefData.StructCommonResource? sfxIndex = this._m_srSfxRef.SfxIndex;
            this._m_lSfxIndex = ALCommon.mergeInt(sfxIndex.Value.MainId, sfxIndex.Value.SubId);
            this._m_sfxMono = _go;
            this._m_sfxMono.manekiObj = this;
            this.isRandomIdleSfx = false;
            string subIdText = _refObj.SfxIndex.Value.SubId.ToString();
            // Looks at the last two decimal digits of the sub id. For 1213 they are 13, so the
            // flag is set. For 1205 they are 05, giving 5, and 7 has only one digit, so both of
            // those stay false.
            if ((subIdText.Length >= 2) && (int.Parse(subIdText.Substring(subIdText.Length - 2, 2)) >= 10))
            {
                this.isRandomIdleSfx = true;
            }
            this._m_vIdleOnly = false;
        }

        [Hotfix]
        public ManekiObj(ManekiMgr _mgr, int _sfxMainId, int _sfxSubId, WCGSfxMono _go, bool _IdleOnly = false)
        {
            this._m_sSfxMgr = _mgr;
            long serial = _g_lSerialize++;
            this._m_lSfxSerialize = serial;
            this._m_lSfxIndex = ALCommon.mergeInt(_sfxMainId, _sfxSubId);
            this._m_sfxMono = _go;
            this._m_sfxMono.manekiObj = this;
            this.isRandomIdleSfx = false;
            string subIdText = _sfxSubId.ToString();
            if ((subIdText.Length >= 2) && (int.Parse(subIdText.Substring(subIdText.Length - 2, 2)) >= 10))
            {
                this.isRandomIdleSfx = true;
            }
            // Only this constructor can mark the effect idle-only; the reference-based constructor
            // sets the flag to false.
            this._m_vIdleOnly = _IdleOnly;
        }

        [Hotfix]
        public void forceDiscard()
        {
            // showSfx is turned off even when the MonoBehaviour was already returned by an earlier
            // call.
            this.showSfx = false;
            if (null != this._m_sfxMono)
            {
                // The MonoBehaviour goes back to the manager's cache under the merged index. The
                // field is then cleared, so a second call caches nothing more.
                this._m_sSfxMgr.AddToCache(this._m_lSfxIndex, this._m_sfxMono);
                this._m_sfxMono = null;
            }
        }

        [Hotfix]
        public void setLayer(int _layer)
        {
            if (null != this._m_sfxMono)
            {
                this._m_sfxMono.setLayer(_layer);
            }
        }

        [Hotfix]
        public void setOrder(GarvaFen.EALUIWndLayer layer)
        {
            if (null != this._m_sfxMono)
            {
                this._m_sfxMono.setOrder(layer);
            }
        }

        [Hotfix]
        public void setOrder(int _order)
        {
            if (null != this._m_sfxMono)
            {
                this._m_sfxMono.setOrder(_order);
            }
        }

        [Hotfix]
        public void setParent(Transform _parent)
        {
            // Nothing happens when the new parent is null, so an effect cannot be detached through
            // this method.
            if (((null != _parent) && (null != this._m_sfxMono)) && (null != this._m_sfxMono.transform))
            {
                this._m_sfxMono.transform.SetParent(_parent);
            }
        }

        [Hotfix]
        public void setPosition(Vector3 _vec)
        {
            if ((null != this._m_sfxMono) && (null != this._m_sfxMono.transform))
            {
                this._m_sfxMono.transform.position = _vec;
            }
        }

        [Hotfix]
        public void setRotation(Vector3 _direction)
        {
            if (null != this._m_sfxMono)
            {
                this._m_sfxMono.setRotation(_direction);
            }
        }

        [Hotfix]
        public void setScale(float _scale)
        {
            if (null != this._m_sfxMono)
            {
                // Scale is uniform on all three axes; 0.5 gives (0.5, 0.5, 0.5).
                this._m_sfxMono.transform.localScale = Vector3.one * _scale;
            }
        }

        [Hotfix]
        public void setLocalPosition(Vector3 _vec)
        {
            if ((null != this._m_sfxMono) && (null != this._m_sfxMono.transform))
            {
                this._m_sfxMono.transform.localPosition = _vec;
            }
        }

        /// <summary>
        /// Distinct for each wrapper created in this run, so it can tell apart wrappers of the same
        /// effect.
        /// </summary>
        public long sfxSerialize
        {
            get
            {
                return this._m_lSfxSerialize;
            }
        }

        public SLGGame.RefData.Sfx sfxRef
        {
            get
            {
                return this._m_srSfxRef;
            }
        }

        public WCGSfxMono sfxMono
        {
            get
            {
                return this._m_sfxMono;
            }
        }

        public bool IsRandomIdleSfx
        {
            get
            {
                return this.isRandomIdleSfx;
            }
        }

        public bool IsIdleOnly
        {
            get
            {
                return this._m_vIdleOnly;
            }
        }
    }
}
