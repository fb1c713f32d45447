/*
 * Tracks a crystal recovery countdown and a recovery speed taken from the city wall's recrystal
 * value after passive effects are applied. The constructor subscribes to the crystal-output
 * upgrade message and computes the speed at once. Each call to _update lowers the countdown by the
 * frame delta and clears IsRecover when the countdown reaches zero.
 */
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame
{
    public class CrystalItemModel
    {
        private float calculationTime = 1f;
        public CrystalItemModel()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_CRYSTALOUTPUT_CALLBACK, _onCalculationOutPut);
            // Runs the handler once at construction so RealRecoverSpeed holds a value before any
            // upgrade message arrives.
            _onCalculationOutPut(null);

        }

        public bool IsRecover { get; set; }

        private float recoverTime;

        public float RecoverTime
        {
            get { return recoverTime; }
            set { recoverTime = value; }
        }

        private float realRecoverSpeed;

        public float RealRecoverSpeed
        {
            get { return realRecoverSpeed; }
            set { realRecoverSpeed = value; }
        }
        public virtual void _update(object[] _objs)
        {
            UpdateReoverTime();
            CalculationDur();
        }



        private void UpdateReoverTime()
        {
            // A countdown of zero or less is idle, so IsRecover is left untouched.
            if (recoverTime <= 0) return;
            recoverTime -= Time.deltaTime;
            if (recoverTime <= 0.0f)
            {
                recoverTime = 0.0f;
                IsRecover = false;
            }
        }

        private void CalculationDur()
        {
        }

        private void _onCalculationOutPut(object _objs)
        {
            // Reads the wall's Recrystal value from its WallDoc row, which the cast to
            // WallBuidlingModel exposes.
            var data = (WallBuidlingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.CityWall);
            realRecoverSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ReCrystal, data.WallRefData.Recrystal);
        }
    }
}
