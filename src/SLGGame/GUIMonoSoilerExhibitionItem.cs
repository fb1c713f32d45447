/*
 * Shows a soldier's Spine skeleton on a UI SkeletonGraphic. The SkeletonDataAsset comes from the
 * copy held in UISoilderModellList, or is loaded from an asset bundle the first time it is needed.
 * InitSoilderInfo finds the component once, then SetSpriteRenderer looks up the ID. If the list
 * already holds the asset, it is applied at once. If not, the ID, list index and asset name go
 * into fields that the load callback assetbundleLoaded reads later. Both paths end in
 * SetSkeletonGraphic, which starts a looping idle animation at a random point.
 */
using System;  
using DG.Tweening; 
using UnityEngine;    
using GarvaFen;
using SLGGame;
using Spine.Unity;

namespace SLGGame
{
    //角色参数信息明细显示
    public partial class GUIMonoSoilerExhibitionItem : MonoBehaviour
    {         
        /// <summary>
        /// UI上士兵的相关信息列表
        /// </summary>
        /// <param name="_soilderID">士兵ID</param>
        private void SetSpriteRenderer(int _soilderID)          
        {  
            //查询本地的UISoilderModellList
            for (int i = 0; i < UISoilderModellList.Count; i++)
            {
                //存在skeletongdataAsset资源直接赋值
                if (_soilderID == UISoilderModellList[i].SoilderID)
                {
                    // A null model means this soldier has not been loaded yet; the load callback
                    // fills it, so the next call for this ID takes this branch.
                    if (UISoilderModellList[i].SoilderModel != null)
                    {
                        _m_SkeletonGraphic.skeletonDataAsset = UISoilderModellList[i].SoilderModel;

                        SetSkeletonGraphic();
                    }
                    else//没有数据就记录需要加载骨骼动画的相关信息
                    {
                        _m_loadID = _soilderID;
                        _m_Index = i;
                        // Example: ID 1001 gives asset name actor_1001_1001_SkeletonData, loaded
                        // from bundle actorui/actorui_1001.
                        _m_AssetName = "actor_" + _m_loadID + "_" + _m_loadID + "_SkeletonData";
                        SLGGameResModule.instance.loadAsset("actorui/actorui_" + _soilderID, _m_AssetName, assetbundleLoaded, null);

                    }
                    // Only the first entry matching the ID is used; if no entry matches, nothing
                    // is shown or loaded.
                    break;
                }
            }
        }

        /// <summary>
        /// 初始化士兵列表复用item信息
        /// </summary>
        /// <param name="_soilderID">初始化item上的士兵ID</param>
        public void InitSoilderInfo(int _soilderID)
        {
            //loading action
            if (_m_SkeletonGraphic == null)
            {
                _m_SkeletonGraphic = transform.GetComponent<SkeletonGraphic>();
            }
            //set skeletongraphic by soilder ID
            SetSpriteRenderer(_soilderID);
        }

        /// <summary>
        /// 开始加载骨骼动画（异步回调函数）
        /// </summary>
        /// <param name="_isSuc">是否加载成功</param>
        /// <param name="_assetObj">加载成功后返回的ALBundles</param>
        private void assetbundleLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            //写入显示骨骼动画设置
            SkeletonDataAsset skeletonData = _assetObj.load(_m_AssetName) as SkeletonDataAsset;
            // Stores the asset in the list entry as well, so later calls for the same soldier skip
            // the bundle load.
            _m_SkeletonGraphic.skeletonDataAsset = UISoilderModellList[_m_Index].SoilderModel = skeletonData;

            SetSkeletonGraphic();
        }


        /// <summary>
        /// 骨骼动画参数设置
        /// </summary>
        private void SetSkeletonGraphic()
        {
            _m_SkeletonGraphic.startingAnimation = "RandomIdle";
            _m_SkeletonGraphic.startingLoop = true;
            _m_SkeletonGraphic.Initialize(true);


            // Advances the new animation by a random 0 to 20 seconds so several items showing the
            // same soldier do not play in step.
            float randomoffset = UnityEngine.Random.Range( 0f, 20f);
            _m_SkeletonGraphic.Update(randomoffset);
        }
    }
}
