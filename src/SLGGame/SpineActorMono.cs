/*
 * Drives a clickable Spine hero portrait in the UI. Start finds the SkeletonGraphic, adds a Button
 * routed to OnClick, places the actor from its ActorLvl row and requests its effects from
 * ManekiMgr. SetPos and that request read _LocalHeroID, so SetHeroInfo has to set it before Start
 * runs. Clicks play one-shot animations from SkeletonAnimName; index 0 is the idle loop, which
 * Update restores when a one-shot ends. Voice clip handles are kept in _m_AudioList so they can be
 * stopped, and Clear stops audio, discards effects and destroys the object.
 */
using UnityEngine;
using System.Collections.Generic;
using SLGGame;
using GarvaFen;
using Spine.Unity;
using UnityEngine.UI;

namespace SLGGame
{
public partial class SpineActorMono : MonoBehaviour
{
    /// <summary>
    /// Fetches the component on first use and caches it in skeleton; it can still return null if
    /// the object has no SkeletonGraphic.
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

    /// <summary>
    /// Index of the last one-shot played; index 0 is reserved for idle. With four names, clicks
    /// play 2, 3, 1, 2, 3, 1 because the first click adds 1 before playing.
    /// </summary>
    int _index = 1;
  

    /// <summary>
    /// Handles returned by playOneShotClip, kept so the clips can be stopped on the next voice
    /// cycle or by StopAudio.
    /// </summary>
    System.Collections.Generic.List<long> _m_AudioList = null;

    public int HeroID
    {
        get
        {
            return _LocalHeroID;
        }
    }

    void Start()
    {
        if (skeleton == null)
        {
            skeleton = this.gameObject.GetComponent<SkeletonGraphic>();
        }
        if (skeleton == null)
        {
            Debug.LogError("SkeletonGraphic is null. Actor id : " + _LocalHeroID);
            // Without a skeleton the actor gets no button, placement or effects.
            return;
        }
        btnClick = WCGCommon.AddMissingComponent<Button>(gameObject);
        // Transition None keeps the click target from tinting the portrait on press.
        btnClick.transition = Selectable.Transition.None;
        ALUGUICommon.combineBtnClick(btnClick.gameObject, OnClick);
        SetPos();
        AddAndPlayeEffect();
    }




    public void OnClick(GameObject _go)
    {

        if (null == SkeletonG)
        {
            return;
        }


        // SetMaterialColor(false) sets timeScale to 0, so a darkened actor ignores clicks.
        if (SkeletonG.timeScale == 0 || SkeletonG.freeze)
        {
            return;
        }
        // Clicks count only while the idle loop runs; during a one-shot startingLoop is false
        // until Update restores idle.
        if (SkeletonG.startingLoop)
        {
            _index++;
            if (_index >= SkeletonAnimName.Length)
            {
                _index = 1;
            }
            skeleton.startingAnimation = SkeletonAnimName[_index];
            // Clearing startingLoop is what lets Update detect the end of this one-shot.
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

            // Voices play only when the cycle wraps back to index 1, once per full pass through
            // the one-shots.
            if (_index == 1)
            {

                // The first voice cycle creates the list; later cycles stop the previous clips
                // first so voices never overlap.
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

                int _voiceID = TransitionUtil.GetActorExhibitionSound(_LocalHeroID);
                // Clips whose id is missing from AudioTable are skipped, so a hero without sounds
                // stays silent.
                if (RefData.AudioTable.ContainsKey(_voiceID))
                {
                    _m_AudioList.Add(Singleton<PlayAudioMgr>.instance.playOneShotClip(_voiceID, null, Vector3.zero));
                }

                RefData.GuildLanguageIndex Row = RefData.GuildLanguageIndexTable.GuildLanguageIndexsByKey((int)Singleton<SettingMgr>.instance.Language);
                // The shout alternates each voice cycle: with viewAudio false it plays the battle
                // shout, then the view shout next time. AudioFirstId comes from the row for the
                // current language.
                _voiceID = !viewAudio ? TransitionUtil.GetBattleHeroShoutSound(_LocalHeroID, Row.AudioFirstId) : TransitionUtil.GetViewHeroShoutSound(_LocalHeroID, Row.AudioFirstId);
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
            // Track 0 is the one OnClick sets, so this checks the one-shot just started.
            if (skeleton.AnimationState.GetCurrent(0).IsComplete)
            {
                skeleton.startingAnimation = SkeletonAnimName[0];
                skeleton.startingLoop = true;
                // Back on idle, random-idle effects are stopped and idle-only effects restarted.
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


    public void SetHeroInfo(int _heroid)
    {
        _LocalHeroID = _heroid;
        // Effects that arrive later through RefresManekiObjList keep playing while showEffect is
        // true.
        showEffect = true;//默认展示特效

    }



    void SetPos()
    {
        var rect = gameObject.GetComponent<RectTransform>();
        var _actorLvl = RefData.ActorLvlTable.ActorLvlsByKey(_LocalHeroID);
        // Position and uniform scale come from the hero's ActorLvl row.
        gameObject.transform.localPosition = new Vector3(_actorLvl.ModelShowPosX, _actorLvl.ModelShowPosY, 0f);
        gameObject.transform.localScale = Vector3.one * _actorLvl.ModelShowScale;
        gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));//调整角度
        // Resets x to 0 relative to the anchors and keeps the table's y, then fixes the rect at
        // 850 by 2000.
        rect.anchoredPosition = new Vector2(0f, gameObject.transform.localPosition.y);
        rect.sizeDelta = new Vector2(850, 2000);
    }

    /// <summary>
    /// Plays only the view shout, ignored while the actor is frozen; its handle joins _m_AudioList
    /// so StopAudio can stop it.
    /// </summary>
    void PlayAudio()
    {
        if (skeleton.timeScale == 0 || skeleton.freeze)
        {
            return;
        }
        RefData.GuildLanguageIndex Row = RefData.GuildLanguageIndexTable.GuildLanguageIndexsByKey((int)Singleton<SettingMgr>.instance.Language);
        int _voiceID = TransitionUtil.GetViewHeroShoutSound(_LocalHeroID, Row.AudioFirstId);
        if (RefData.AudioTable.ContainsKey(_voiceID))
        {
            if (_m_AudioList == null)
            {
                _m_AudioList = new System.Collections.Generic.List<long>();
            }
            _m_AudioList.Add(Singleton<PlayAudioMgr>.instance.playOneShotClip(_voiceID, null, Vector3.zero));
        }
    }

    void StopAudio()
    {
        if (_m_AudioList == null)
        {
            return;
        }

        // The list is emptied but kept, so the next voice cycle reuses it.
        for (int i = 0; i < _m_AudioList.Count; i++)
        {
            Singleton<PlayAudioMgr>.instance.stopClip(_m_AudioList[i]);
        }
        _m_AudioList.Clear();
    }



    /// <summary>
    /// 播放游戏内 动态添加特效
    /// </summary>
    private void AddAndPlayeEffect()
    {
        // RefresManekiObjList is passed as the callback that collects each ManekiObj.
        Singleton<ManekiMgr>.instance.PlayNewSfx(_LocalHeroID, this.gameObject, RefresManekiObjList);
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
                // The follower is unbound from this skeleton before forceDiscard, so the discarded
                // effect no longer tracks this actor's bones.
                var boneFollower = _manekiObj[i].sfxMono.transform.GetComponent<BoneFollowerGraphic>();
                if (null != boneFollower)
                {
                    boneFollower.SkeletonGraphic = null;
                }

                _manekiObj[i].forceDiscard();
            }
            // Nulling the list makes the next RefresManekiObjList start a fresh one.
            _manekiObj = null;
        }
    }

    public void PlayEffect(bool _play = false)
    {
        // showEffect is stored before the frozen check, so effects arriving later obey it even
        // when this call returns early.
        showEffect = _play;
        if (skeleton.timeScale == 0 || skeleton.freeze)
        {
            return;
        }
        if (_manekiObj != null)
        {
            for (int i = 0; i < _manekiObj.Count; i++)
            {
                if (_manekiObj[i].sfxMono == null)
                {
                    continue;
                }
                if (_play)
                {
                    _manekiObj[i].sfxMono.ReStart();
                }
                else
                {
                    _manekiObj[i].sfxMono.Stop();
                }
            }
        }
    }

    public void StopEffect()
    {
        if (_manekiObj != null)
        {
            for (int i = 0; i < _manekiObj.Count; i++)
            {
                if (_manekiObj[i].sfxMono == null)
                {
                    continue;
                }
                _manekiObj[i].sfxMono.Stop();
            }
        }
        else
        {
            // With no effects yet, showEffect is cleared so effects arriving later are stopped on
            // arrival; once effects exist the flag is left unchanged.
            showEffect = false;
        }
    }

    void RefresManekiObjList(ManekiObj _obj)
    {
        if (_manekiObj == null)
        {
            _manekiObj = new System.Collections.Generic.List<ManekiObj>();
        }
        _manekiObj.Add(_obj);
        if (!showEffect)
        {
            // Arriving effects are stopped at once when showEffect is false.
            _obj.sfxMono.Stop();
        }
    }

    public void SetMaterialColor(bool _show)
    {
        if (skeleton == null)
        {
            skeleton = this.gameObject.GetComponent<SkeletonGraphic>();
        }
        if (null == skeleton)
        {
            return;
        }
        // The first call loads the shader and applies the color in the load callback; later calls
        // reuse the stored material.
        if (material == null)
        {
            SLGGame.SLGGameResModule.instance.loadAsset(DmConstant.ShaderString, "Spine-SkeletonGraphic", (_isSuc, _assetObj) =>
            {

                if (!_isSuc || _assetObj == null)
                {
                    Debug.LogError(" common/shader Download err!");
                    return;
                }
                // 在assetbundle中查找shader
                Shader _shader = _assetObj.load("Spine-SkeletonGraphic") as Shader;
                if (_shader != null)
                {
                    this.material = new Material(_shader);

                    if (material != null)
                    {
                        skeleton.material = material;
                    }

                    skeleton.material.color = _show ? Color.white : Color.black;
                    // White with timeScale 1 shows the actor; black with timeScale 0 freezes it,
                    // which blocks OnClick, PlayEffect and PlayAudio.
                    skeleton.timeScale = _show ? 1 : 0;

                }
            });
        }
        else
        {
            if (material != null)
            {
                skeleton.material = material;
            }
            skeleton.material.color = _show ? Color.white : Color.black;
            skeleton.timeScale = _show ? 1 : 0;
        }




    }

    public void Clear()
    {
        // Audio stops and effects are discarded before the object is destroyed.
        StopAudio();
        ClearEffect();
        Destroy(this.gameObject);
    }
}
}
