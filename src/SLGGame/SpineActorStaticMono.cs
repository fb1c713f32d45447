/*
 * Clickable Spine hero portrait like SpineActorMono, but the hero comes from the HeroId field, and
 * effects are requested on each enable instead of once in Start. Start finds the SkeletonGraphic,
 * adds a Button routed to OnClick and places the actor from its ActorLvl row. Clicks step through
 * one-shot animations in SkeletonAnimName, and Update returns to the idle loop at index 0 when one
 * finishes. Every effect collected is kept playing, since there is no showEffect check. OnDestroy
 * runs Clear, so audio and effects are released when the object goes away.
 */
using UnityEngine;
using System.Collections.Generic;
using SLGGame;
using GarvaFen;
using Spine.Unity;
using UnityEngine.UI;
using Spine;

namespace SLGGame
{
public partial class SpineActorStaticMono : MonoBehaviour
{
    /// <summary>
    /// Fetches the component on first use and caches it in skeleton; it can return null.
    /// </summary>
    SkeletonGraphic SkeletonG
    {
        get
        {
            if (skeleton == null)
            {
                skeleton = this.gameObject.GetComponent<SkeletonGraphic>();
            }
            return skeleton;
        }
    }
    private void Start()
    {
        if (skeleton == null)
        {
            skeleton = this.gameObject.GetComponent<SkeletonGraphic>();
        }
        if (skeleton == null)
        {
            Debug.LogError("SkeletonGraphic is null. Actor id : " + HeroId);
            return;
        }
        // A zero HeroId is logged, but setup still goes on with it.
        if (HeroId == 0)
        {
            Debug.LogError("英雄ID 配置错误 ：" + HeroId);
        }
        btnClick = WCGCommon.AddMissingComponent<Button>(gameObject);
        btnClick.transition = Selectable.Transition.None;
        ALUGUICommon.combineBtnClick(btnClick.gameObject, OnClick);
        SetPos();
    }

    /// <summary>
    /// Effects are requested on every enable; any set left from an earlier enable is cleared first.
    /// </summary>
    private void OnEnable()
    {
        ClearEffect();
        AddAndPlayeEffect();
    }

    /// <summary>
    /// Index of the last one-shot, starting at 1, so with four names clicks play 2, 3, 1, 2, and so
    /// on.
    /// </summary>
    int _index = 1;


    System.Collections.Generic.List<long> _m_AudioList = null;
    public void OnClick(GameObject _go)
    {
        if (null == SkeletonG)
        {
            return;
        }
        if (SkeletonG.timeScale == 0 || SkeletonG.freeze)
        {
            return;
        }
        // Clicks count only during the idle loop; a running one-shot ignores them until Update
        // restores idle.
        if (SkeletonG.startingLoop)
        {
            _index++;
            if (_index >= SkeletonAnimName.Length)
            {
                _index = 1;
            }
            skeleton.startingAnimation = SkeletonAnimName[_index];
            skeleton.startingLoop = false;
            skeleton.AnimationState.SetAnimation(0, SkeletonAnimName[_index], false);

            if (_manekiObj != null)
            {
                for (int i = 0; i < _manekiObj.Count; i++)
                {
                    if (_manekiObj[i].sfxMono == null)
                    {
                        continue;
                    }
                    _manekiObj[i].sfxMono.PlayRandomIdleSfx();
                }
            }

            // Voices play only when the cycle wraps to index 1; earlier clips are stopped first so
            // they never overlap.
            if (_index == 1)
            {
                if (_m_AudioList == null)
                {
                    _m_AudioList = new System.Collections.Generic.List<long>();
                }
                else
                {
                    for (int i = 0; i < _m_AudioList.Count; i++)
                    {
                        Singleton<PlayAudioMgr>.instance.stopClip(_m_AudioList[i]);
                    }
                    _m_AudioList.Clear();
                }

                int _voiceID = TransitionUtil.GetActorExhibitionSound(HeroId);
                if (RefData.AudioTable.ContainsKey(_voiceID))
                {
                    _m_AudioList.Add(Singleton<PlayAudioMgr>.instance.playOneShotClip (_voiceID, null, Vector3.zero));
                }

                RefData.GuildLanguageIndex Row = RefData.GuildLanguageIndexTable.GuildLanguageIndexsByKey((int)Singleton<SettingMgr>.instance.Language);
                // Alternates battle and view shouts each voice cycle, starting with battle while
                // viewAudio is false; missing ids are skipped.
                _voiceID = !viewAudio ? TransitionUtil.GetBattleHeroShoutSound(HeroId, Row.AudioFirstId) : TransitionUtil.GetViewHeroShoutSound(HeroId, Row.AudioFirstId);
                viewAudio = !viewAudio;

                if (RefData.AudioTable.ContainsKey(_voiceID))
                {
                    _m_AudioList.Add(Singleton<PlayAudioMgr>.instance.playOneShotClip(_voiceID, null, Vector3.zero));
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (null != skeleton && !skeleton.startingLoop)
        {
            // When the one-shot on track 0 ends, idle resumes, random-idle effects stop and
            // idle-only effects restart.
            if (skeleton.AnimationState.GetCurrent(0).IsComplete)
            {
                skeleton.startingAnimation = SkeletonAnimName[0];
                skeleton.startingLoop = true;
                skeleton.AnimationState.SetAnimation(0, SkeletonAnimName[0], true);

                if (_manekiObj != null)
                {
                    for (int i = 0; i < _manekiObj.Count; i++)
                    {
                        if (_manekiObj[i].sfxMono == null)
                        {
                            continue;
                        }
                        if (_manekiObj[i].IsRandomIdleSfx)
                        {
                            _manekiObj[i].sfxMono.Stop();
                        }
                        if (_manekiObj[i].IsIdleOnly)
                        {
                            _manekiObj[i].sfxMono.ReStart();
                        }

                    }
                }
            }
        }
    }


    void SetPos()
    {
        var rect = gameObject.GetComponent<RectTransform>();
        var _actorLvl = RefData.ActorLvlTable.ActorLvlsByKey(HeroId);
        gameObject.transform.localPosition = new Vector3(_actorLvl.ModelShowPosX, _actorLvl.ModelShowPosY, 0f);
        gameObject.transform.localScale = Vector3.one * _actorLvl.ModelShowScale;
        gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));//调整角度
        // Resets x to 0 relative to the anchors, keeps the table's y, and fixes the size at 850 by
        // 2000.
        rect.anchoredPosition = new Vector2(0f, gameObject.transform.localPosition.y);
        rect.sizeDelta = new Vector2(850, 2000);
    }

    void StopAudio()
    {
        if (_m_AudioList == null)
        {
            return;
        }

        for (int i = 0; i < _m_AudioList.Count; i++)
        {
            Singleton<PlayAudioMgr>.instance.stopClip(_m_AudioList[i]);
        }
        // Handles are cleared but the list is kept for reuse.
        _m_AudioList.Clear();
    }

    /// <summary>
    /// 播放游戏内 动态添加特效
    /// </summary>
    private void AddAndPlayeEffect()
    {
        // RefresManekiObjList collects each ManekiObj the manager hands back.
        Singleton<ManekiMgr>.instance.PlayNewSfx(HeroId, this.gameObject, RefresManekiObjList);
    }



    /// <summary>
    /// 清除游戏内 动态添加特效
    /// </summary>
    public void ClearEffect()
    {
        if (_manekiObj != null)
        {
            for (int i = 0; i < _manekiObj.Count; i++)
            {
                if (_manekiObj[i].sfxMono == null)
                {
                    continue;
                }
                // Unbinds the follower from this skeleton before forceDiscard; the nulled list
                // lets the next enable start afresh.
                var boneFollower = _manekiObj[i].sfxMono.transform.GetComponent<BoneFollowerGraphic>();
                if (null != boneFollower)
                {
                    boneFollower.SkeletonGraphic = null;
                }

                _manekiObj[i].forceDiscard();
            }
            _manekiObj = null;
        }
    }

    void RefresManekiObjList(ManekiObj _obj)
    {
        if (_manekiObj == null)
        {
            _manekiObj = new System.Collections.Generic.List<ManekiObj>();
        }
        // Unlike SpineActorMono, arriving effects are never stopped here, and each sfxRef Id is
        // written to the error log.
        _manekiObj.Add(_obj);

        var _effectRef = _obj.sfxRef;
        Debug.LogError(_effectRef.Id);

    }

    private void OnDestroy()
    {
        // Destruction also stops audio and discards effects through Clear.
        Clear();
    }

    public void Clear()
    {
        StopAudio();
        ClearEffect();
        // Audio and effects are released before the object is destroyed.
        Destroy(this.gameObject);
    }
}
}
