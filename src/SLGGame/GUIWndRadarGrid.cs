/*
 * Drives the radar list for monsters, resources or other players on the world map. Rule tables
 * built at init assign each index of a checkbox byte array to a condition, split into level-1 and
 * level-2 groups. CheckCondition fills in unchecked groups. subWndItemInit then chooses a SetData
 * overload, which filters and sorts entries from the WorldMapResource singleton into one of three
 * lists and sets the grid's item count. The grid then asks _refreshItemwnd to bind each visible
 * row to the list chosen by radarType, so radarType must be set before rows are refreshed.
 */
using UnityEngine;
using GC2GS;
using GarvaFen;
using System.Collections.Generic;
using System;
using System.Reflection;
using SLGGame.RefData;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 雷达界面表格显示
    /// </summary>
    public partial class GUIWndRadarGrid : _AALUGUIBasicGridSubWnd<GUIMonoRadarGridItem, GUIMonoRadarGrid, GUIWndRadarGridItem>
    {
        public GUIWndRadarGrid(GUIMonoRadarGrid _wnd) : base(_wnd)
        {
        }

        //================================================================
        // Unity 流程控制相关
        //================================================================ 
        protected override GUIWndRadarGridItem _createItemWnd(GUIMonoRadarGridItem _itemMono)
        {
            return new GUIWndRadarGridItem(_itemMono);
        }

        /// <summary>
        /// Uses radarType, set in subWndItemInit, to pick which list backs the rows.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndRadarGridItem _itemWnd, int _itemIdx)
        {
            switch (radarType)
            {
                case RadarSearchType.Monster:
                    // An index past the end of the current list returns without calling SetData,
                    // so that row keeps whatever it showed before.
                    if (_itemIdx >= monsterList.Count)
                        return;
                    _itemWnd.SetData(monsterList[_itemIdx]);
                    break;
                case RadarSearchType.Resource:
                    if (_itemIdx >= resList.Count)
                        return;
                    _itemWnd.SetData(resList[_itemIdx]);
                    break;
                case RadarSearchType.Player:
                    if (_itemIdx >= userList.Count)
                        return;
                    _itemWnd.SetData(userList[_itemIdx]);
                    break;
            }
        }

        /// <summary>
        /// With no bound window the lists stay null, and later SetData or _onReset calls rely on
        /// them existing, so nothing useful works until init succeeds.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            userList = new List<GC2GS_WorldCityUserInfo>();
            monsterList = new List<MonsterInfo>();
            resList = new List<ResourceInfo>();
            // Rules are built once per window and kept across _onReset; only _onDiscard drops
            // them.
            InitShowRule();
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        /// <summary>
        /// Empties the lists but keeps the list objects and rule table, so the window can be filled
        /// again without re-init.
        /// </summary>
        protected override void _onReset()
        {
            if (null != userList)
                userList.Clear();
            if (null != monsterList)
                monsterList.Clear();
            if (null != resList)
                resList.Clear();
        }

        /// <summary>
        /// Sets every list and the rule table to null, so no SetData or CheckCondition call may
        /// follow unless the window is initialised again.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != userList)
            {
                userList.Clear();
                userList = null;
            }
            if (null != monsterList)
            {
                monsterList.Clear();
                monsterList = null;
            }
            if (null != resList)
            {
                resList.Clear();
                resList = null;
            }
            if (null != radarShowRuleDic)
            {
                radarShowRuleDic.Clear();
                radarShowRuleDic = null;
            }
        }

        //=======================================================
        private void InitShowRule()
        {
            // Keys are consecutive from 0 and double as positions in the byte array passed to
            // CheckCondition and SetData. Monster rules take keys 0–16 and resource rules 17–30,
            // 31 entries in all.
            radarShowRuleDic = new Dictionary<int, RadarShowRule>();
            //野怪显示条件
            int index = 0;
            //普通野怪显示规则
            RadarShowRule monsterRule = new RadarShowRule()
            {
                field = "rank",
                value = "Normal",
                rather = "=",
                level = 1
            };

            // Each rule's level marks its group. Within a group any one matching checked rule is
            // enough, and an entry must pass every group in order.
            radarShowRuleDic[index++] = monsterRule;
            //精英野怪显示规则
            monsterRule = new RadarShowRule()
            {
                field = "rank",
                value = "Elite",
                rather = "=",
                level = 1
            };
            radarShowRuleDic[index++] = monsterRule;
            //1至15级规则
            for (int i = 1; i <= 15; i++)
            {
                // Builds keys 2 to 16 for monster levels 1 to 15. The value is stored as text, so
                // matching compares strings such as "7" to "7".
                monsterRule = new RadarShowRule()
                {
                    field = "level",
                    value = "" + i,
                    rather = "=",
                    level = 2
                };
                radarShowRuleDic[index++] = monsterRule;
            }
            // Equals the level of the last monster group, so only a match in that group adds a
            // monster to the result.
            maxMonsterLv = 2;
            // Is 17 here, the first key of the resource rules. Monster loops stop before it and
            // resource loops start at it.
            monsterRuleLen = index;
            //资源采集显示条件
            //1为采集前置条件
            //2为采集最终条件
            //农场显示规则
            RadarShowRule resRule = new RadarShowRule()
            {
                field = "type",
                value = "Farmland",
                rather = "=",
                level = 1
            };
            // Keys 17 to 20 form the resource type group (level 1).
            radarShowRuleDic[index++] = resRule;

            //木材场规则
            resRule = new RadarShowRule()
            {
                field = "type",
                value = "Sawmill",
                rather = "=",
                level = 1
            };
            radarShowRuleDic[index++] = resRule;

            //采石场规则
            resRule = new RadarShowRule()
            {
                field = "type",
                value = "Quarry",
                rather = "=",
                level = 1
            };
            radarShowRuleDic[index++] = resRule;

            //锻造所规则
            resRule = new RadarShowRule()
            {
                field = "type",
                value = "Smelters",
                rather = "=",
                level = 1
            };
            radarShowRuleDic[index++] = resRule;

            // Builds keys 21 to 30 for resource levels 1 to 10, the second and final resource
            // group.
            for (int i = 1; i <= 10; i++)
            {
                resRule = new RadarShowRule()
                {
                    field = "level",
                    value = "" + i,
                    rather = "=",
                    level = 2
                };
                radarShowRuleDic[index++] = resRule;
            }
            // No resource-length field is stored; resource loops run from monsterRuleLen up to
            // radarShowRuleDic.Count instead.
            maxResourceLv = 2;


        }

        //1为采集前置条件
        //2为采集最终条件
        private bool CompareShowRule(string _value, RadarShowRule _rule)
        {
            //比较规则
            switch (_rule.rather)
            {
                // Case-sensitive ordinal string match against the property value's ToString
                // output, e.g. an enum prints "Elite" and an int prints "5".
                case "=":
                    return _value.Equals(_rule.value);
                case ">":
                    // Both sides go through int.Parse, which throws FormatException for
                    // non-numeric text; every rule built in InitShowRule uses "=" instead.
                    return int.Parse(_value) > int.Parse(_rule.value);
                case "<":
                    return int.Parse(_value) < int.Parse(_rule.value);
                // Any unknown operator logs an error and makes the rule fail to match.
                default:
                    Debug.LogError(StringUtil.StringBuild("显示规则比较符号填入错误"));
                    return false;
            }
        }


        /// <summary>
        /// 读取条件并根据条件检测表是否显示
        /// </summary>
        /// <param name="_searchType"></param>
        /// <param name="_showArray"></param>
        public void CheckCondition(RadarSearchType _searchType, byte[] _showArray)
        {
            // Player lists ignore the byte array entirely, so there is nothing to fill in.
            if(_searchType == RadarSearchType.Player)
            {
                //玩家界面不需要设置此项条件
                return;
            }
            // index is the start key and comLen the end key (exclusive) for the chosen search
            // type: 0 to 17 for monsters, 17 to 31 for resources.
            int index = 0;
            bool hadShow = false;
            //记录有没有一个显示项
            bool hadSort = false;
            //记录了筛选规则
            int level = 1;
            // Stays 0 for any other search type, so the loop runs from index 0 to comLen 0 and the
            // array is left unchanged.
            int maxLv = 0;
            int comLen = 0;
            List<int> ruleList = new List<int>();
            List<int> showList = new List<int>();
            switch (_searchType)
            {
                case RadarSearchType.Monster:
                    index = 0;
                    maxLv = maxMonsterLv;
                    comLen = monsterRuleLen;
                    break;
                case RadarSearchType.Resource:
                    index = monsterRuleLen;
                    maxLv = maxResourceLv;
                    comLen = radarShowRuleDic.Count;
                    break;
            }
            //从索引位置读取显示条件
            for (;index < comLen&& index < _showArray.Length && index < radarShowRuleDic.Count; ++index)
            {
                // Walks the keys of one search type in order, grouping consecutive keys with the
                // same level; ruleList collects the unchecked keys of the current group.
                if (radarShowRuleDic.ContainsKey(index))
                {
                    //读取显示条件
                    if (radarShowRuleDic[index].level != level)
                    {
                        //开始读取另一条件,并存储上一个条件数据
                        //用作条件筛选
                        level = radarShowRuleDic[index].level;
                        // The group just ended had no checked box, so all of its unchecked keys
                        // are queued to be switched on, which makes that group accept everything.
                        if(false == hadShow)
                        {
                            showList.AddRange(ruleList);
                        }
                        ruleList.Clear();
                        hadShow = false;
                    }
                    else if(hadShow)
                    {
                        // The group already has a checked box; later keys of it are neither queued
                        // nor examined.
                        continue;
                    }
                    // Writing back happens only after the loop, so these reads see the caller's
                    // original flags.
                    if (_showArray[index] == 1)
                    {
                        //可以显示
                        hadShow = true;
                        hadSort = true;

                        // A checked box in the final group ends the scan, since that group already
                        // has a checked box.
                        if (level == maxLv)
                        {
                            //达到最高显示等级
                            break;
                        }
                    }
                    else
                    {
                        // Unchecked keys are remembered in case the group turns out to have no
                        // checked box at all.
                        ruleList.Add(index);
                    }
                }
            }
            //没有选中任何规则
            if (false == hadShow)
            {
                //加入可选定的规则
                showList.AddRange(ruleList);
            }
            //没有选中规则显示全部
            if (hadSort)
            {
                //选中了规则，仅显示部分
                for (int i = 0; i < showList.Count; i++)
                {
                    // Changes the caller's array in place. Example: for monsters with only Elite
                    // (key 1) checked, group 1 has a check, group 2 has none, so keys 2–16 are set
                    // to 1 and every level is accepted. If no box is checked anywhere, hadSort is
                    // false and the array stays untouched.
                    _showArray[showList[i]] = 1;
                }
            }
        }
        /// <summary>
        /// 加载野怪信息
        /// </summary>
        /// <param name="_monsterDic"></param>
        private void SetData(Dictionary<Vector2, MonsterInfo> _monsterDic, byte[] _showArray)
        {
            // Reuses the existing list object, so init must have run before this call.
            monsterList.Clear();
            List<KeyValuePair<Vector2, MonsterInfo>> dist = new List<KeyValuePair<Vector2, MonsterInfo>>();
            //模拟野怪数据
            if (Singleton<WorldMapResource>.instance.showSimulateMonster())
            {
                // Writes the simulated monster into the passed dictionary, which subWndItemInit
                // takes from WorldMapResource.MonsterDic, so it is added there as well.
                _monsterDic[Singleton<WorldMapResource>.instance.simulateMonsterVec] = Singleton<WorldMapResource>.instance.simulateMonster;
            }

            // Each monster is tested group by group against the checked keys 0–16 of the array.
            foreach (KeyValuePair<Vector2, MonsterInfo> monster in _monsterDic)
            {
                //读取显示条件
                bool hadShow = false;
                int level = 1;
                // hadShow records whether the monster matched a checked rule in the current group.
                for (int index = 0; index < monsterRuleLen && index < _showArray.Length && index < radarShowRuleDic.Count; ++index)
                {
                    if (radarShowRuleDic.ContainsKey(index))
                    {
                        //读取显示条件
                        if (radarShowRuleDic[index].level != level)
                        {
                            //开始读取另一条件
                            //用作条件筛选
                            level = radarShowRuleDic[index].level;
                            // Reaching a new group without a match in the previous one rejects the
                            // monster. So if no box in group 1 is checked, no monster is listed.
                            if (false == hadShow)
                            {
                                break;
                            }
                            hadShow = false;
                        }
                        else if (hadShow)
                        {
                            // After a match, the remaining keys of the same group are skipped, so
                            // a monster is added at most once.
                            continue;
                        }
                        //读取显示条件
                        if (_showArray[index] == 1)
                        {
                            //解析对应的条件
                            PropertyInfo[] fInfoArr = typeof(GrandMapMonster).GetProperties();
                            // Finds the GrandMapMonster property whose name equals the rule's
                            // field ignoring case ("rank" or "level"). That property is read from
                            // MonsterRef and its text is passed to CompareShowRule.
                            foreach (var info in fInfoArr)
                            {
                                //找出当前属性对应的字段
                                if (info.Name.ToLower().Equals(radarShowRuleDic[index].field.ToLower())
                                    && CompareShowRule(info.GetValue(monster.Value.MonsterRef, null).ToString(),
                                        radarShowRuleDic[index]))
                                {
                                    //符合规则加入显示列表
                                    if (level == maxMonsterLv)
                                    {
                                        // Only a match in the last group adds the monster.
                                        // Example: rank Elite with keys 1 and 6 checked passes
                                        // group 1 at key 1 and is added at key 6, where its level
                                        // is "5".
                                        dist.Add(monster);
                                    }
                                    //可以显示
                                    hadShow = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            //对野怪列表进行排序
            dist.Sort((s1, s2) =>
            {
                // Ordering: simulated monster first, then level (ascending for Native, descending
                // otherwise), then distance from the player's position, then Id.
                int compareResult = 0;
                //模拟野怪排在最前面
                if (Singleton<WorldMapResource>.instance.showSimulateMonster())
                {
                    // Compares the monster's own Pos with the simulated position; -1 versus 1 puts
                    // a match ahead of the rest.
                    var v1 = s1.Value.Pos == Singleton<WorldMapResource>.instance.simulateMonsterVec ? -1 : 1;
                    var v2 = s2.Value.Pos == Singleton<WorldMapResource>.instance.simulateMonsterVec ? -1 : 1;
                    compareResult = v1.CompareTo(v2);
                }
                //第一选项
                if (0 == compareResult)
                {
                    // radarSortType must be assigned before SetData runs, which subWndItemInit
                    // does.
                    switch (radarSortType)
                    {
                        case RadarSortType.Native:
                            compareResult = s1.Value.MonsterRef.Level.CompareTo(s2.Value.MonsterRef.Level);
                            break;
                        default:
                            compareResult = s2.Value.MonsterRef.Level.CompareTo(s1.Value.MonsterRef.Level);
                            break;
                    }
                }
                //第二选项
                if (0 == compareResult)
                    compareResult = GetDistance(s1.Key, Singleton<CharacterMgr>.instance.Pos).CompareTo(GetDistance(s2.Key, Singleton<CharacterMgr>.instance.Pos));
                //第三选项
                if (0 == compareResult)
                    compareResult = s1.Value.MonsterRef.Id.CompareTo(s2.Value.MonsterRef.Id);

                return compareResult;
            });
            // Only the MonsterInfo values are kept; the position keys were needed just for the
            // distance sort.
            for (int i = 0; i < dist.Count; i++)
            {
                var monster = dist[i];
                //符合规则加入显示列表
                MonsterInfo minfo = monster.Value;
                monsterList.Add(minfo);
            }
            // Sets how many rows the grid will ask _refreshItemwnd to bind.
            setItemCount(monsterList.Count);
        }
        /// <summary>
        /// 加载资源信息
        /// </summary>
        /// <param name="_resourceDic"></param>
        private void SetData(Dictionary<Vector2, ResourceInfo> _resourceDic, byte[] _showArray)
        {
            // Same filter as the monster overload, but against GrandMapResource properties on
            // SourceRef and array keys 17 onward.
            resList.Clear();
            List<KeyValuePair<Vector2, ResourceInfo>> dist = new List<KeyValuePair<Vector2, ResourceInfo>>();
            foreach (KeyValuePair<Vector2, ResourceInfo> resource in _resourceDic)
            {
                //读取显示条件
                bool hadShow = false;
                int level = 1;
                // There is no upper key bound other than the table size and array length, since
                // resource rules are the last entries.
                for (int index = monsterRuleLen; index < _showArray.Length && index < radarShowRuleDic.Count; ++index)
                {
                    if (radarShowRuleDic.ContainsKey(index))
                    {
                        //读取显示条件
                        if (radarShowRuleDic[index].level != level)
                        {
                            //开始读取另一条件
                            //用作条件筛选
                            level = radarShowRuleDic[index].level;
                            if (false == hadShow)
                            {
                                // No match in the type group (keys 17–20) rejects the resource
                                // before the level group is read.
                                break;
                            }
                            hadShow = false;
                        }
                        else if (hadShow)
                        {
                            continue;
                        }
                        //读取显示条件
                        if (_showArray[index] == 1)
                        {
                            //解析对应的条件
                            PropertyInfo[] fInfoArr = typeof(GrandMapResource).GetProperties();
                            // Resource rules name the "type" and "level" properties; the name
                            // match ignores case.
                            foreach (var info in fInfoArr)
                            {
                                //找出当前属性对应的字段
                                if (info.Name.ToLower().Equals(radarShowRuleDic[index].field.ToLower())
                                    && CompareShowRule(info.GetValue(resource.Value.SourceRef, null).ToString(),
                                        radarShowRuleDic[index]))
                                {
                                    //符合规则加入显示列表
                                    if (level == maxResourceLv)
                                    {
                                        // Added only after matching both a checked type and a
                                        // checked level.
                                        dist.Add(resource);
                                    }
                                    //可以显示
                                    hadShow = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Ordering: level (ascending for Native, descending otherwise), then distance from the
            // player, then Type.
            dist.Sort((s1, s2) =>
            {
                int compareResult = 0;
                //第一选项
                if (0 == compareResult)
                {
                    switch (radarSortType)
                    {
                        case RadarSortType.Native:
                            compareResult = s1.Value.SourceRef.Level.CompareTo(s2.Value.SourceRef.Level);
                            break;
                        default:
                            compareResult = s2.Value.SourceRef.Level.CompareTo(s1.Value.SourceRef.Level);
                            break;
                    }
                }
                //第二选项
                if (0 == compareResult)
                    compareResult = GetDistance(s1.Key, Singleton<CharacterMgr>.instance.Pos).CompareTo(GetDistance(s2.Key, Singleton<CharacterMgr>.instance.Pos));
                //第三选项
                if (0 == compareResult)
                    compareResult = s1.Value.SourceRef.Type.CompareTo(s2.Value.SourceRef.Type);
                // Equal level, distance and type leave the pair's order to List.Sort, which is not
                // stable.
                return compareResult;
            });
            for (int i = 0; i < dist.Count; i++)
            {
                var resource = dist[i];
                //符合规则加入显示列表
                ResourceInfo rinfo = resource.Value;
                resList.Add(rinfo);
            }
            // Item count follows the filtered resource list.
            setItemCount(resList.Count);
        }
        /// <summary>
        /// 加载玩家信息
        /// </summary>
        /// <param name="_userDic"></param>
        private void SetData(Dictionary<Vector2, GC2GS_WorldCityUserInfo> _userDic)
        {
            userList.Clear();
            // Copies the keys so the player's own position can be removed without changing the
            // source dictionary.
            List<Vector2> vecArr = new List<Vector2>(_userDic.Keys);
            // Drops the entry only when the user at the player's position has the player's own
            // uid; another user at that position is still listed.
            if (vecArr.Contains(Singleton<CharacterMgr>.instance.Pos)
                && _userDic[Singleton<CharacterMgr>.instance.Pos].getUid() == Singleton<CharacterMgr>.instance.PlayerId)
            {
                //自己不显示在雷达信息里面
                vecArr.Remove(Singleton<CharacterMgr>.instance.Pos);
            }
            for (int i = 0; i < vecArr.Count; i++)
            {
                GC2GS_WorldCityUserInfo user = _userDic[vecArr[i]];
                userList.Add(user);

            }
            // Players are not filtered by the array. Order is castle level descending, then
            // distance of (PosX, PosY) from the player ascending.
            userList.Sort((s1, s2) =>
            {
                int compareResult = 0;
                //第一选项
                if (0 == compareResult)
                {
                    // s2 is compared to s1, so higher castle levels come first.
                    compareResult = s2.getCastleLevel().CompareTo(s1.getCastleLevel());
                }
                //第二选项
                if (0 == compareResult)
                    compareResult = GetDistance(new Vector2(s1.getPosX(), s1.getPosY()), Singleton<CharacterMgr>.instance.Pos).CompareTo(
                        GetDistance(new Vector2(s2.getPosX(), s2.getPosY()), Singleton<CharacterMgr>.instance.Pos));
                return compareResult;
            });
            // Sets the grid size for the player list.
            setItemCount(userList.Count);

        }

        /// <summary>
        /// 计算两坐标之间的距离
        /// </summary>
        /// <param name="_one"></param>
        /// <param name="_two"></param>
        /// <returns></returns>
        private float GetDistance(Vector2 _one, Vector2 _two)
        {
            // Euclidean distance, e.g. (0,0) to (3,4) gives sqrt(9+16) = 5. It is used only to
            // compare entries, so squared distances would order the same.
            return Mathf.Sqrt((_one.x - _two.x) * (_one.x - _two.x) + (_one.y - _two.y) * (_one.y - _two.y));
        }
        //=======================================================

        public void subWndItemInit(RadarSearchType _searchType, RadarSortType _sortType, byte[] _showArray)
        {
            // Both fields are stored before SetData: the sort lambdas read radarSortType and later
            // row refreshes read radarType.
            radarType = _searchType;
            radarSortType = _sortType;
            // Monster and resource lists depend on _showArray, which CheckCondition may have
            // filled in first; the player list ignores it. The list is then scrolled to the top.
            switch (_searchType)
            {
                case RadarSearchType.Monster:
                    SetData(Singleton<WorldMapResource>.instance.MonsterDic, _showArray);
                    break;
                case RadarSearchType.Resource:
                    SetData(Singleton<WorldMapResource>.instance.ResourceDic, _showArray);
                    break;
                case RadarSearchType.Player:
                    SetData(Singleton<WorldMapResource>.instance.UserDic);
                    break;
            }
            //移至开始位置
            moveToRealTop();

        }
    }
}
