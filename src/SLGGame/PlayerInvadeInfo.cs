/*
 * Holds one incoming threat against the player, filled either from a server march record
 * (InvadeType.Invade) or from a spied-on record (InvadeType.SpiedOn). Each SetData overload fills
 * only its own fields and leaves the rest at their defaults. The helpers derive elapsed and
 * remaining seconds from the client clock and distances from the stored points, so each one is
 * meaningful only for the kind of record that set the fields it reads.
 */
using ClientServerCommon;
using GC2GS;
using UnityEngine;

namespace SLGGame
{
    public class PlayerInvadeInfo : PlayerBaseInfo
    {
        public Vector2 startPoint;
        public Vector2 endPoint;

        public long marchId;
        public int marchType;
        public int stageSpeed;
        public Vector2 stagePoint;
        public int stageTime;
        public System.DateTime recordTime;
        public System.DateTime targetTime;
        public float totalProgress;
        public float completedProgress;

        //入侵类型
        public InvadeType invadeType;

        public void SetData(GC2GS_MarchedFutureInfo _info)
        {
            this.uid = _info.getUid();
            this.name = _info.getName();
            this.icon = _info.getIcon();
            this.level = _info.getLevel();
            this.power = _info.getPower();
            this.guildId = _info.getGuildId();
            this.guildCode = _info.getGuildCode();
            this.guildName = _info.getGuildName();

            this.marchId = _info.getMarchId();
            this.marchType = _info.getMarchType();
            this.startPoint = new Vector2(_info.getStartPosX(), _info.getStartPosY());
            this.endPoint = new Vector2(_info.getEndPosX(), _info.getEndPosY());
            this.stagePoint = new Vector2(_info.getStagePosX(), _info.getStagePosY());
            this.stageTime = _info.getStageTime();
            this.stageSpeed = _info.getStageSpeed();

            this.invadeType = InvadeType.Invade;
        }

        public void SetData(SpiedOnInfo _info)
        {
            this.uid = _info.uid;
            this.name = _info.name;
            this.icon = _info.icon;
            this.level = _info.level;
            this.guildCode = _info.guildCode;

            this.endPoint = _info.targetVec;
            this.recordTime = _info.clientTime;
            this.targetTime = _info.targetTime;
            this.totalProgress = _info.totalValue;
            this.completedProgress = _info.completedValue;

            this.invadeType = InvadeType.SpiedOn;
        }

        public int GetPastTime()
        {
            System.DateTime currentTime = TimeUtil.GetCurrentTimeByClient();
            System.DateTime stageDateTime = TimeUtil.GetDataTime(stageTime);

            // Seconds since stageTime as converted by TimeUtil.GetDataTime, or 0 while that moment
            // is still ahead.
            int pastTime = stageDateTime < currentTime ? (int)TimeUtil.GetDeltaTimeInSeconds(currentTime, stageDateTime) : 0;

            return pastTime;
        }


        //有些服务器返回的时间不准确，会根据服务器返回的时间来减有误差，故加此方法
        public int GetPastClientTime()
        {
            System.DateTime currentTime = TimeUtil.GetCurrentTimeByClient();

            // The same count, measured from recordTime, the client time copied from SpiedOnInfo,
            // instead of the server's stageTime.
            int pastTime = recordTime < currentTime ? (int)TimeUtil.GetDeltaTimeInSeconds(currentTime, recordTime) : 0;

            return pastTime;
        }

        //获取路线总长度
        public double GetTotalLength()
        {
            // Straight-line distance; Mathf.Sqrt works in float and the result is widened to
            // double.
            return Mathf.Sqrt((endPoint.x - startPoint.x) * (endPoint.x - startPoint.x) +
                (endPoint.y - startPoint.y) * (endPoint.y - startPoint.y));
        }

        //获取当前长度
        public double GetCurLength()
        {
            // Distance from start to the stage point plus the distance covered since; the second
            // term is integer arithmetic, so 30 seconds at stageSpeed 250 adds 7500 / 1000 = 7.
            return Mathf.Sqrt((stagePoint.x - startPoint.x) * (stagePoint.x - startPoint.x) +
                (stagePoint.y - startPoint.y) * (stagePoint.y - startPoint.y))
                + GetPastTime() * stageSpeed / 1000;
        }

        public int GetRemainTime()
        {
            System.DateTime currentTime = TimeUtil.GetCurrentTimeByClient();

            // Seconds until targetTime, held at 0 once it has passed.
            int remainTime = targetTime > currentTime ? (int)TimeUtil.GetDeltaTimeInSeconds(targetTime, currentTime) : 0;

            return remainTime;
        }
    }
}
