/*
 * Tracks current and maximum city prosperity and the seconds of recovery left, advancing them from
 * a once-per-second timer message. On each tick, unless the main city is on fire, the gain comes
 * from MainCityModel's ProsperitySpeed formula and a callback message is sent. The other methods
 * look up tiers in GeneralTable lists: GetRefIndex finds the prosperity tier, the Per methods turn
 * table entries into fractions, and GetLosePer picks a punishment for a loss amount. Release
 * removes the timer registration that the constructor makes.
 */
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 繁荣度数据 MainCityModel -> Model.Player 数据
    /// </summary>
    public class ProsperityModel : Singleton<ProsperityModel>
    {
        /// 当前繁荣度
        public float CurrentProsperity { get; set; }

        /// 繁荣度上限
        public int MaxProsperity { get; set; }

        /// 繁荣度恢复时间
        public float ReversionTime { get; set; }

        /// 最大倍数
        private float reversionNum = 1;

        /// <summary>
        /// Every instance subscribes to the per-second timer when it is constructed, and it stays
        /// subscribed until Release is called.
        /// </summary>
        public ProsperityModel()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
        }

        public void Release()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
        }

        // 清除数据
        public void ClearData()
        {
            CurrentProsperity = 0;
            MaxProsperity = 0;
            ReversionTime = 0;
            // reversionNum is recomputed on every tick before it is used, so zeroing it here does
            // not change the next gain.
            reversionNum = 0;
        }

        private void _update(object _objs)
        {
            // ReversionTime counts the remaining recovery seconds; when it is 0 or less, or the
            // main city is on fire, a tick changes nothing and sends no message.
            if (ReversionTime > 0 && !Singleton<MainCityModel>.instance.Fire)
            {
                // 恢复速度 (恢复速度 = 1秒*(1 + 恢复速度百分比) + 恢复速度固定量)
                // 主城被动恢复速度
                reversionNum =
                    MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ProsperitySpeed, 1);

                // The formula gets a base of 1, so percent 0.5 and fixed 0.2 give a gain of 1.7
                // per second, while the time budget drops by one second each tick.
                ReversionTime -= 1;
                // The maximum is checked only before adding, so the value can pass it once: with
                // max 100, current 99.5 and gain 1 it becomes 100.5, and the next tick sets it
                // back to 100.
                CurrentProsperity = CurrentProsperity < MaxProsperity ? CurrentProsperity + reversionNum : MaxProsperity;
                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_PROSPERITY_CALLBACK);
            }
        }

        /// <summary>
        /// 根据当前繁荣度 判断改为状态
        /// </summary>
        /// <param name="prosperity"></param>
        public int GetRefIndex(float prosperity)
        {
            // 如果没有找到 则返回-1
            var index = -1;

            // 最大状态
            if (GeneralTable.Instance.ProsperityLimitListLength > 0)
            {
                // 判断范围 低于最低要求 则返回-1
                // 当输入的繁荣度 小于 ProsperityLimit 中取最小的值
                if (prosperity < GeneralTable.Instance.ProsperityLimitList(0))
                {
                    return index;
                }

                // 当输入的繁荣度 大于 ProsperityLimit 中最大的值
                var maxProp =
                    GeneralTable.Instance.ProsperityLimitList(GeneralTable.Instance.ProsperityLimitListLength - 1);
                // The list is read as ascending thresholds: with 100, 500 and 1000, prosperity 50
                // returns -1 and prosperity 1200 returns the last index, 2.
                if (prosperity >= maxProp)
                {
                    index = GeneralTable.Instance.ProsperityLimitListLength - 1;
                    return index;
                }

                // 循环遍历
                for (var i = 0; i < GeneralTable.Instance.ProsperityLimitListLength; ++i)
                {
                    var minProp = GeneralTable.Instance.ProsperityLimitList(i);
                    var nextMinProp = i + 1 < GeneralTable.Instance.ProsperityLimitListLength
                        ? GeneralTable.Instance.ProsperityLimitList(i + 1)
                        : minProp;
                    // Each tier spans from its own threshold up to the next one, so 300 falls
                    // between 100 and 500 and returns 0, while 700 returns 1.
                    if (prosperity >= minProp && prosperity < nextMinProp)
                    {
                        index = i;
                        return index;
                    }
                }
            }

            // Reached when the list is empty or when no tier range matched.
            return index;
        }

        /// <summary>
        /// 根据数组下标 获取繁荣度上限
        /// index -1 显示当前繁荣度上限
        /// </summary>
        public float GetProsperityLimitByIndex(int index)
        {
            // An index of -1, or any other out-of-range value, falls back to MaxProsperity.
            if (index > -1 && index < GeneralTable.Instance.ProsperityLimitListLength)
            {
                return GeneralTable.Instance.ProsperityLimitList(index);
            }

            return MaxProsperity;
        }

        /// <summary>
        /// 根据数组下标获取对应的增幅百分比
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public float GetCurrentPer(int index)
        {
            var value = 0f;

            if (index >= 0 && index < GeneralTable.Instance.ProsperityLimitBonusListLength)
            {
                // Table entries are percentages, so an entry of 25 becomes 0.25; out-of-range
                // indices give 0.
                value = GeneralTable.Instance.ProsperityLimitBonusList(index) * 1f / 100f;
            }

            return value;
        }

        /// <summary>
        /// 根据科技数组下标获取对应的增幅百分比
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public float GetCurrentPerByScience(int index)
        {
            var value = 0f;

            if (index >= 0 && index < GeneralTable.Instance.ProsperityPerScienceListLength)
            {
                // Uses the same conversion as GetCurrentPer, applied to the science list.
                value = GeneralTable.Instance.ProsperityPerScienceList(index) * 1f / 100f;
            }

            return value;
        }

        /// <summary>
        /// 根据数法阵数组下标获取对应的增幅百分比
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public float GetCurrentPerByBuild(int index)
        {
            var value = 0f;

            if (index >= 0 && index < GeneralTable.Instance.ProsperityPerBuildListLength)
            {
                // Uses the same conversion, applied to the build list.
                value = GeneralTable.Instance.ProsperityPerBuildList(index) * 1f / 100f;
            }

            return value;
        }

        /// <summary>
        /// 损失了多少繁荣值
        /// </summary>
        /// <param name="loseNum"></param>
        /// <returns></returns>
        public int GetLosePer(float loseNum)
        {
            var value = 0;

            // 最大状态
            if (GeneralTable.Instance.ProsperityPerListLength > 0)
            {
                // 不低于第一档时 取第一档惩罚效果
                if (loseNum >= GeneralTable.Instance.ProsperityPerList(0))
                {
                    // The loss list is read as descending thresholds: with 500, 200 and 100, a
                    // loss of 600 takes punishment entry 0 and a loss of 50 takes the last entry,
                    // 2, each divided by 100.
                    value = GeneralTable.Instance.ProsperityPerPunishmentList(0) / 100;
                    return value;
                }

                // 不高于最后一档时 取最后一档惩罚效果
                if (loseNum <= GeneralTable.Instance.ProsperityPerList(GeneralTable.Instance.ProsperityPerListLength - 1))
                {
                    value = GeneralTable.Instance.ProsperityPerPunishmentList(
                                GeneralTable.Instance.ProsperityPerListLength - 1) /
                            100;
                    return value;
                }

                // 循环遍历
                for (var i = 0; i < GeneralTable.Instance.ProsperityPerListLength; ++i)
                {
                    // Between thresholds the lower bound's punishment applies, so a loss of 300
                    // lies below 500 and at or above 200, and entry 1 is used.
                    var maxProp = GeneralTable.Instance.ProsperityPerList(i);
                    var nextMaxProp = i + 1 < GeneralTable.Instance.ProsperityPerListLength
                        ? GeneralTable.Instance.ProsperityPerList(i + 1)
                        : GeneralTable.Instance.ProsperityPerList(GeneralTable.Instance.ProsperityPerListLength - 1);
                    if (loseNum < maxProp && loseNum >= nextMaxProp)
                    {
                        value = GeneralTable.Instance.ProsperityPerPunishmentList(i + 1) / 100;
                        return value;
                    }
                }
            }

            // An empty loss list gives 0.
            return 0;
        }
    }
}
