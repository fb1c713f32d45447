using SLGSScene;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
namespace SLGBattle.View
{
    /// <summary>
    /// 子弹的表现层脚本
    /// </summary>
    public partial class BulletViewObj
    {
        private Contexts _m_Context;
        private int _m_bulletInstanceId;
        private Transform _m_bulletTr;
        private uint _m_CasterInstanceId;
        private Sfx _m_SfxData;
        private CreateBulletViewCallback _m_callback;

        public BulletViewObj(Contexts _contexts) {
			
            _m_Context = _contexts;
        }

        /// <summary>
        /// 子弹的instanceId
        /// </summary>
        public int BulletInstanceId {
            get { return _m_bulletInstanceId; }
        }

        /// <summary>
        /// 子弹表现层对象
        /// </summary>
        public WCGSfxMono BulletGo {
            get { return _m_bulletGo; }
        }


        public Transform BulletTr {
            get
            {
                // The transform is cached on first access, so it assumes the effect object is
                // already set.
                if (_m_bulletTr == null)
                {
                    _m_bulletTr = _m_bulletGo.transform;
                }

                return _m_bulletTr;
            }
        }

        /// <summary>
        /// 子弹预加载完成的回调函数
        /// </summary>
        void LoadBulletCallBack() {

            // The logic entity may already be gone by the time the view is built; then nothing is
            // placed and the callback is not called.
            var _bulletEt=_m_Context.logic.GetEntityWithBulletInstance(BulletInstanceId);
            if (_bulletEt == null) {
                Services.Debug.LogErrorFormat("instanceId= {0} 的逻辑层的实体不存在",BulletInstanceId.ToString());
                return;
            }

            //子弹的发射者的逻辑层对象
            var _casterEt=_m_Context.logic.GetEntityWithActorInstanceInstanceId(_m_CasterInstanceId)  ;

            //子弹发射者的缩放倍数
            float _casterScale = _casterEt != null && !_casterEt.isActorDead ? _casterEt.actorInstance.ActorLvlRef.ModelScale : 1f;
            Vector3 _BeginPos=new Vector3(_bulletEt.bulletInstance.BeginPos.x,_bulletEt.bulletInstance.BeginPos.y,_bulletEt.bulletInstance.BeginPos.z);
            _m_bulletGo.transform.position = _BeginPos;
            _m_bulletGo.transform.rotation = Quaternion.identity;
            _m_bulletGo.transform.localScale = new Vector3(_casterScale, _casterScale, _casterScale);
            _m_bulletGo.transform.SetParent(BattleControllerMono.Instance.ActorViewRoot);
            // Cached effects are reused, so the old trail is cleared before enabling; otherwise a
            // streak is drawn from the previous position to the new start point.
            _m_bulletGo.CleanTrailRenderer();
            _m_bulletGo.setEnable();
            //执行回调
            if(_m_callback!=null)
                _m_callback(this);
            else
            {
                Services.Debug.LogError("创建子弹表现层对象的回调函数为空！");
            }
        }

        /// <summary>
        /// 创建子弹表现层的方法
        /// </summary>
        /// <param name="_com">逻辑层子弹实例的组件</param>
        /// <param name="_callback">创建完成的回调</param>
        public void CreateBulletView(BulletInstanceComponent _com, CreateBulletViewCallback _callback)
        {
            _m_bulletInstanceId = _com.InstanceId;
            _m_callback = _callback;
            _m_CasterInstanceId= _com.CasterInstanceId;
            _m_SfxData=SfxTable.SfxsByKey(_com.BulletRef.SfxId(0));
            //资源加载
            var _ssc=_m_SfxData.SfxIndex;
            if (_ssc != null)
            {
                // The effect comes straight from the preload cache, so setup runs at once and is
                // not deferred to a load callback.
                _m_bulletGo=BattleControllerMono.Instance.PreLoadMgr.popCacheGo(_m_SfxData);
                LoadBulletCallBack();
            }

        }

        /// <summary>
        /// 销毁特效的句柄
        /// </summary>
        public void DestroyBulletView()
        {
            if (_m_bulletGo != null)
            {
                // Setting the field to null after returning it makes a second destroy call do
                // nothing, so the same object is never pushed into the cache twice.
                BattleControllerMono.Instance.PreLoadMgr.PushBackCacheSfxItem(_m_SfxData,_m_bulletGo);
                _m_bulletGo = null;

            }
        }

    
        /// <summary>
        /// 延时操作
        /// </summary>
        class DelayTask : GarvaFen._IALBaseMonoTask
        {
            public DelayTask(WCGSfxMono _mono)
            {
                mono = _mono;
            }

            public void deal()
            {
                mono.gameObject.SetActive(true);
            }
        }
    }
}
