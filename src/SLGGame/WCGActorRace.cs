/*
 * Turns and shows a model made of a rotating part, a layer list and toggleable show entries. The
 * rotation is kept in _m_qCurQuaternion and written either to the object's own transform or to a
 * redirect transform set with setRotateTrans. setDestRotation starts a timed turn that Update
 * interpolates each frame, while setRotation snaps at once and ends any turn in progress.
 */
namespace SLGGame
{
    using System;
    using GarvaFen;
    using UnityEngine;
    using XLua;

    public partial class WCGActorRace : MonoBehaviour
    {
        private void OnEnable()
        {
            // Marks any turn as finished and snaps to initRotation, so re-enabling never resumes a
            // half-done turn.
            time = rotateTime;
            setRotation(initRotation);
        }

        private void Update()
        {
            if(time < rotateTime)
            {
                // Time advances five times faster than real time: with rotateTime 1, a turn takes
                // about 0.2 seconds, and the clamp makes the last step land exactly on
                // destRotation.
                time += Time.deltaTime * 5;
                time = Mathf.Min(time, rotateTime);
                _setRotation(Quaternion.Lerp(initRotation, destRotation, time / rotateTime));
            }
        }

        public void initShow()
        {
            int num;
            ShowComponent comp;
            for (num = 0; num < showCompList.Count; num++)
            {
                comp = showCompList[num];
                if (comp == null)
                {
                    continue;
                }
                comp.Init();
            }
        }

        public void resetRotateTrans()
        {
            this.setRotateTrans(null);
        }

        /// <summary>
        /// With a redirect transform, the object's own rotation is reset to identity and the
        /// current rotation moves to the redirect target; clearing it puts the current rotation
        /// back on the object itself.
        /// </summary>
        public void setRotateTrans(Transform _trans)
        {
            _m_tRotateTrans = _trans;
            if (null != _m_tRotateTrans)
            {
                if (null != base.transform)
                {
                    base.transform.rotation = Quaternion.identity;
                }
                this._setRotation(_m_qCurQuaternion);
            }
            else if (null != base.transform)
            {
                base.transform.rotation = _m_qCurQuaternion;
            }
        }

        public void SetTankTurnRound(float _vale)
        {
            // Only the first material receives the _U_Speed value.
            this.TankTurnRound.materials[0].SetFloat("_U_Speed", _vale);
        }

        public void setCompEnable(string _name, bool _show)
        {
            int num;
            SLGGame.WCGActorRace.ShowComponent component;
            if (string.IsNullOrEmpty(_name))
            {
                return;
            }
            for (num = 0; num < showCompList.Count; num++)
            {
                component = showCompList[num];
                if (component == null)
                {
                    continue;
                }
                if (_name.Equals(component.compName))
                {
                    ALUGUICommon.setGameObjEnable(component.go, _show);
                }
            }
        }

        public void setRotation(Quaternion _rotation)
        {
            this.time = this.rotateTime;
            this.initRotation = this.destRotation =
                this._m_qCurQuaternion = _rotation;
            if (null != _m_tRotateTrans)
            {
                _m_tRotateTrans.rotation = _m_qCurQuaternion;
            }
            else
            {
                base.transform.rotation = _m_qCurQuaternion;
            }
        }

        public Quaternion getRotation()
        {
            return this._m_qCurQuaternion;
        }

        public Quaternion getDestRotation()
        {
            return this.destRotation;
        }

        public void setDestRotation(Quaternion _rotation)
        {
            this.time = 0f;
            // The turn starts from wherever the model points now, even in the middle of a turn.
            this.initRotation = _m_qCurQuaternion;
            this.destRotation = _rotation;
        }

        /// <summary>
        /// hideModel and setLayer reach only the objects collected into chgLayerList and skip null
        /// entries; hideModel uses the fixed layer 20.
        /// </summary>
        public void hideModel()
        {
            int num;
            GameObject item;
            for (num = 0; num < chgLayerList.Count; num++)
            {
                item = chgLayerList[num];
                if (item != null)
                {
                    item.layer = 20;
                }
            }
        }

        public void setLayer(int _layer)
        {
            int num;
            GameObject item;
            for (num = 0; num < chgLayerList.Count; num++)
            {
                item = chgLayerList[num];
                if (item != null)
                {
                    item.layer = _layer;
                }
            }
        }

        protected void _setRotation(Quaternion _rotation)
        {
            // Unlike setRotation, this leaves time and the turn endpoints alone, so Update can
            // call it every frame without ending the turn.
            _m_qCurQuaternion = _rotation;
            if (null != _m_tRotateTrans)
            {
                _m_tRotateTrans.rotation = _m_qCurQuaternion;
            }
            else
            {
                base.transform.rotation = _m_qCurQuaternion;
            }
        }
        
        [ContextMenu("SetComponentInfo")]
        public void SetComponentInfo()
        {
            // Rebuilds chgLayerList from scratch with this object and every descendant, inactive
            // ones included.
            chgLayerList.Clear();
            var arrTrans = this.GetComponentsInChildren<Transform>(true);
            foreach (var item in arrTrans)
            {
                chgLayerList.Add(item.gameObject);
            }
        }

        [Serializable]
        public partial class ShowComponent
        {
            public ShowComponent()
            {
            }

            public void Init()
            {
                ALUGUICommon.setGameObjEnable(this.go, this.defaultShow);
            }
        }
    }
}
