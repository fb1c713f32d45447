/*
 * Extends the base building model for the city wall. It caches the WallDoc row for the current
 * level, and recomputes the recovery speed through passive effects whenever the level changes or
 * the wall upgrade message arrives. Each _update switches the normal and broken views to match the
 * city fire flag, counts the recovery timer down with unscaled time, and adds the recovery speed
 * to durability about once per second until the maximum is reached.
 */
using GC2GS;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.Serialization;

namespace SLGGame
{
    public class WallBuidlingModel : BaseBuildingModel
    {
        /// <summary>
        /// Derived from the timer rather than stored, so it turns false as soon as the countdown
        /// hits zero.
        /// </summary>
        public bool IsRecover { get { return recoverTime > 0; } }
        public float CurrentDurable { get; set; }

        public int towerId;

        private float recoverTime;
        /// <summary>
        /// Seconds until the next durability tick; reset to 1 after each tick.
        /// </summary>
        private float calculationTime = 1f;

        public float RecoverTime
        {
            get { return recoverTime; }
            set { recoverTime = value; }
        }

        private WallDoc refData;

        public WallDoc WallRefData
        {
            get
            {
                return GeTWallRefData();
            }
            set { refData = value; }
        }

        /// <summary>
        /// Level for which refData was last loaded; GeTWallRefData reloads only when Level differs
        /// from it.
        /// </summary>
        private int lastLevel;

        private float realRecoverSpeed;

        public float RealRecoverSpeed
        {
            get { return realRecoverSpeed; }
            set { realRecoverSpeed = value; }
        }

        private int wallDur;
        public WallBuidlingModel(GC2GS_BldgInfo info, BuildingInfo _refData)
                            : base(info, _refData)
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_WALLHPOUTPUT_CALLBACK, _onCalculationOutPut);
            // Loading the row here also computes the recovery speed.
            GeTWallRefData();

        }
        public WallBuidlingModel(BuildingInfo _refData)
            : base(_refData)
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_WALLHPOUTPUT_CALLBACK, _onCalculationOutPut);
        }


        public override void ReSetData(GC2GS_BldgInfo info)
        {
            base.ReSetData(info);
            // A reset can change the level, so the row and the recovery speed are refreshed.
            GeTWallRefData();
        }

        public override void _update(object _objs)
        {
            SetWallFireActive(Singleton<MainCityModel>.instance.Fire);
            base._update(_objs);
            updateReoverTime();
            calculationDur();
        }

        private void updateReoverTime()
        {
            if (recoverTime <= 0) return;
            // Unscaled delta makes this timer ignore the time scale, while the durability tick
            // uses scaled Time.deltaTime.
            recoverTime -= Time.unscaledDeltaTime;
            if (recoverTime <= 0.0f)
            {
                recoverTime = 0.0f;
            }
        }

        private void calculationDur()
        {
            // The maximum is recomputed on each call, so passive-effect changes apply without an
            // upgrade.
            wallDur = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WallDur, WallRefData.WallDur);
            if (CurrentDurable >= wallDur) return;
            if (calculationTime <= 0)
            {
                calculationTime = 1f;
                // For example, durability 90 with a maximum of 100 and a speed of 4 becomes 94
                // after one tick.
                CurrentDurable = CurrentDurable >= wallDur ? wallDur : CurrentDurable + realRecoverSpeed;
            }
            else { calculationTime -= Time.deltaTime; }
        }

        private WallDoc GeTWallRefData()
        {
            // The speed depends on the row's ReWallDur, so it is recomputed right after a new row
            // is loaded.
            if (lastLevel != Level)
            {
                lastLevel = Level;
                var id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(RefData.Id, Level);
                refData = WallDocTable.WallDocsByKey(id);
                _onCalculationOutPut(null);
            }
            return refData;
        }

        private void _onCalculationOutPut(object _objs)
        {
            // Reads the refData field directly, so this depends on a row having been loaded by
            // GeTWallRefData.
            realRecoverSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ReWallDur, refData.ReWallDur);
        }

        private void SetWallFireActive(bool _active)
        {
            // Does nothing unless the view and both objects exist. The activeSelf checks call
            // SetActive only when the state actually changes.
            var c = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(ViewId);
            if (c != null && c.NormalGo != null && c.BrokenGo != null)
            {
                if (_active)
                {
                    if (c.NormalGo.activeSelf) c.NormalGo.SetActive(false);
                    if (!c.BrokenGo.activeSelf) c.BrokenGo.SetActive(true);
                }
                else
                {
                    if (!c.NormalGo.activeSelf) c.NormalGo.SetActive(true);
                    if (c.BrokenGo.activeSelf) c.BrokenGo.SetActive(false);
                }
            }
        }

        public float GetRecoverProgress()
        {
            if (recoverTime == 0) return 0;
            // The full recovery time is wallDur / speed. With wallDur 100 and speed 2 that is 50
            // seconds, so recoverTime 20 gives 1 - 20/50 = 0.6.
            return 1.0f - recoverTime / (wallDur / realRecoverSpeed);
        }
    }
}
