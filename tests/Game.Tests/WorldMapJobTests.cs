using System;
using System.IO;
using GarvaFen;
using SLGGame;
using StandInServers;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("GameStart")]
    public class WorldMapJobTests
    {
        private readonly GameStart _m_start;

        public WorldMapJobTests(GameStart _start) { _m_start = _start; }

        private void step(string _name, Action _a)
        {
            int from;
            lock (_m_start.log) from = _m_start.log.Count;
            Exception e = null;
            try { _a(); _m_start.ticks(20); } catch (Exception x) { e = x; }
            string s = "=== " + _name + ": " + (e == null ? "ok" : e.GetType().Name + " " + e.Message + "\n" + e.StackTrace) + "\n";
            lock (_m_start.log)
                for (int i = from; i < _m_start.log.Count; i++)
                    s += "  | " + _m_start.log[i].Split('\n')[0] + "\n";
            File.AppendAllText("/tmp/wm_probe.txt", s);
        }

        private static void say(string _s) { File.AppendAllText("/tmp/wm_probe.txt", _s + "\n"); }

        [Fact]
        public void Probe()
        {
            step("btnMap", () => GameStart.press(GUIWndMain.instance.wnd.btnMap));
            step("ticks", () => _m_start.ticks(30));
            say("view " + WCGGUISceneMain.instance.viewType + " show " + WorldMapResource.instance.curShowDic.Count);
            Vector2 res = new Vector2(StandInWorldMap.RESOURCE_X, StandInWorldMap.RESOURCE_Y);
            step("menu res", () => GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, res, WorldMapMenuResType.Resource));
            say("select " + GUIWndWorldMapSelect.instance.isShow);
            step("gather", () => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnGather));
            say("exped " + GUIWndTeamExpedition.instance.isShow);
            step("battle", () => GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle));
            for (int i = 0; i < 8; i++)
                step("t" + i + " status " + BattleTeamMgr.instance.GetBattleTeamInfo(0).MarchingStatu, () => _m_start.ticks(15));
            Vector2 mob = new Vector2(StandInWorldMap.MONSTER_X, StandInWorldMap.MONSTER_Y);
            step("menu mob", () => GUIWndWorldMapSelect.instance.OpenWindow(true, mob, WorldMapMenuResType.Monster));
            step("attackmob", () => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnAttackMob));
            step("battle", () => GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle));
            Vector2 other = new Vector2(StandInWorldMap.OTHER_X, StandInWorldMap.OTHER_Y);
            step("menu other", () => GUIWndWorldMapSelect.instance.OpenWindow(true, other, WorldMapMenuResType.PlayerCity));
            step("investigate", () => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnInvestigation));
            step("menu other", () => GUIWndWorldMapSelect.instance.OpenWindow(true, other, WorldMapMenuResType.PlayerCity));
            step("enemyattack", () => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnEnemyAttack));
            step("battle", () => GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle));
            Vector2 mine = CharacterMgr.instance.Pos;
            step("menu mine", () => GUIWndWorldMapSelect.instance.OpenWindow(true, mine, WorldMapMenuResType.PlayerCity));
            step("garrisoninfo", () => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnGarrisionInfo));
            step("menu space", () => GUIWndWorldMapSelect.instance.OpenWindow(true, new Vector2(110, 110), WorldMapMenuResType.Space));
            step("bookmark", () => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnBookmark));
            step("menu space", () => GUIWndWorldMapSelect.instance.OpenWindow(true, new Vector2(110, 110), WorldMapMenuResType.Space));
            step("move", () => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnMove));
            step("collection", () => GameStart.press(GUIWndMain.instance.wnd.btnCollection));
            step("minimap", () => GameStart.press(GUIWndMain.instance.wnd.btnMiniMap));
            step("btnCity", () => GameStart.press(GUIWndMain.instance.wnd.btnCity));
            say("view " + WCGGUISceneMain.instance.viewType);
        }
    }
}
