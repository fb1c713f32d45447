/*
 * Keeps the client's record of which hero holds each castle job and sends the requests that change
 * it. _m_vSetJobList holds one hero id per zero-based job index, with -1 for an empty job. It is
 * filled from server job lists, or by direct index, and read by the query methods. The Actor
 * methods record the hero in setJobHeroID, open the circle window, and send a message with
 * one-based job ids, leaving the local list unchanged.
 */
using System.Collections.Generic;
using GC2GS;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class BuildingSetJobMgr : Singleton<BuildingSetJobMgr>
    {
        public const int SETJOBSUBITEMCOUNT = 3;

        public int setJobIndex;
        /// <summary>
        /// Set by each Actor method to the first hero id it was given; the methods here never clear
        /// it.
        /// </summary>
        public int setJobHeroID;      //当前设置中的英雄

        /// <summary>
        /// Sized once, in the constructor, to CastleAppointDocTable.Count, so table rows and job
        /// slots share the same zero-based index.
        /// </summary>
        private int[] _m_vSetJobList; //已设置的职位

        public BuildingSetJobMgr()
        {
            _m_vSetJobList = new int[CastleAppointDocTable.Count];
            for (int i = 0; i < _m_vSetJobList.Length; i++)
            {
                _m_vSetJobList[i] = -1;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so writes by callers change this manager's state.
        /// </summary>
        public int[] GetSetJobList()
        {
            return _m_vSetJobList;
        }

        public int GetSetJob(int _index)
        {
            return _m_vSetJobList[_index];
        }
        public void AddSetJob(List<GC2GS_CastleJobForHeroInfo> castleJob)
        {
            for (int i = 0; i < castleJob.Count; i++)
            {
                GC2GS_CastleJobForHeroInfo _jobInfo = castleJob[i];
                // Server job ids are one-based; job id 1 lands in slot 0.
                int jobIndex = _jobInfo.getJobId() - 1;
                // Job ids past the end of the array are silently skipped.
                if (_m_vSetJobList.Length > jobIndex)
                {
                    _m_vSetJobList[jobIndex] = _jobInfo.getHeroId();
                }
            }
        }

        public void AddSetJob(int _index, int _heroID)
        {
            if (_m_vSetJobList.Length > _index)
            {
                _m_vSetJobList[_index] = _heroID;
            }
        }

        public void RemoveSetJob(int _index)
        {
            if (_m_vSetJobList.Length > _index)
            {
                _m_vSetJobList[_index] = -1;
            }
        }

        /// <summary>
        /// 是否有已经设定职位的武将
        /// </summary>
        /// <returns></returns>
        public bool ExistJobConfig()
        {
            int _heroCount = 0;
            for (int i = 0; i < _m_vSetJobList.Length; i++)
            {
                if (_m_vSetJobList[i] != -1)
                {
                    _heroCount++;
                }
            }
            // True while fewer jobs are filled than there are active heroes; for example, 3 filled
            // slots against 5 active heroes gives true.
            return _heroCount < BizHero.GetActivedHeroCount();
        }

        /// <summary>
        /// 是否有等级足够并且有空位置
        /// </summary>
        /// <returns></returns>
        public bool ExistEmptyJob()
        {
            BaseBuildingModel castleModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Castle);
            if (castleModel == null)
            {
                return false;
            }
            int _level = castleModel.Level;
            for (int i = 0; i < CastleAppointDocTable.Count; i++)
            {
                CastleAppointDoc _castleAppointDoc = CastleAppointDocTable.CastleAppointDocs(i);
                //职位开放
                if (_level >= _castleAppointDoc.CastleLevel && _m_vSetJobList[i] == -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 武将是否在任意职位
        /// </summary>
        /// <returns>是返回职位索引，如果不是返回-1</returns>
        public int ExistJobConfig(int _heroID)
        {
            for (int i = 0; i < _m_vSetJobList.Length; i++)
            {
                //设置任职的武将
                if (_m_vSetJobList[i] == _heroID)
                {
                    // Returns the first slot holding the hero, so a hero listed twice reports only
                    // the lower index.
                    return i;
                }
            }
            return -1;
        }

        public void ActorCastleJobJoin(int _heroID, int _jobID)
        {
            setJobHeroID = _heroID;

            SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd();

            // The zero-based job index is shifted back to the server's one-based id.
            WCGGSClientListener.instance.sendMesByLog(
                GCWriter_004_011_ActorCastleJobJoin.make_004_011_ActorCastleJobJoin(_heroID, _jobID + 1));
        }

        public void ActorCastleJobRemove(int _heroID, int _jobID)
        {
            setJobHeroID = _heroID;

            SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd();

            WCGGSClientListener.instance.sendMesByLog(
                GCWriter_004_012_ActorCastleJobRemove.make_004_012_ActorCastleJobRemove(_heroID, _jobID + 1));
        }

        public void ActorCastleJobExchange(int _heroID1, int _heroID2)
        {
            setJobHeroID = _heroID1;

            SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd();

            // An exchange sends only the two hero ids and no job index.
            WCGGSClientListener.instance.sendMesByLog(
                GCWriter_004_014_ActorCastleJobExchange.make_004_014_ActorCastleJobExchange(_heroID1, _heroID2));
        }
    }
}
