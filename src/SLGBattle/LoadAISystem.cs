/*
 * Loads the AI definitions referenced by newly created actors. Each time entities gain an
 * ActorInstance component, Execute looks up the actor level record and calls LoadActorAI for its
 * attack and defence AI ids. LoadActorAI creates one AI entity per id unless one already exists.
 * Parsed MainAIRef objects are cached in MainAIRefDic, so an id whose entity is gone can be
 * created again without reading the text again.
 */
using System.Collections.Generic;
using System.IO;
using GarvaFen;
using DecisionMakingSystem;
using Entitas;
using SLGGame;
using SLGGame.RefData;
using XLua;

namespace SLGBattle
{
    public class LoadAISystem : ReactiveSystem<LogicEntity>
    {
        readonly LogicContext _logic;
        /// <summary>
        /// Cache of parsed AI by id; it belongs to this system instance only.
        /// </summary>
        Dictionary<int, MainAIRef> MainAIRefDic = new Dictionary<int, MainAIRef>();

        public LoadAISystem(Contexts contexts) : base(contexts.logic)
        {
            _logic = contexts.logic;
            MainAIRefDic.Clear();
        }
        
        protected override void Execute(List<LogicEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = entities[i];
                var aci = entity.actorInstance;
                
                // The level record is keyed by the actor reference's Id.
                var actorLvlDoc = ActorLvlTable.ActorLvlsByKey(aci.ActorRef.Id);
                LoadActorAI(actorLvlDoc.AiId);
                LoadActorAI(actorLvlDoc.DefenceAiId);
            }
        }

        protected override bool Filter(LogicEntity entity)
        {
            return true;
        }

        protected override Entitas.ICollector<LogicEntity> GetTrigger(Entitas.IContext<LogicEntity> context)
        {
            return context.CreateCollector(LogicMatcher.ActorInstance.Added());
        }

        /// <summary>
        /// 读取角色ai
        /// </summary>
        void LoadActorAI(int _aiID)
        {
            // Ids of zero or less mean no AI and are skipped.
            if (_aiID <= 0)
            {
                return;
            }
            LogicEntity _aiEntity = _logic.GetEntityWithAI(_aiID);
            if (_aiEntity != null)
            {
                return;
            }
            if (MainAIRefDic.ContainsKey(_aiID))
            {
                _logic.CreateEntity().AddAI(_aiID, MainAIRefDic[_aiID]);
                return;
            }
            MainAIRef _aiRef= null;
            string aicontent = string.Empty;
            string _aiName = "ai_" + _aiID;
            // When isRefLoadAB is false, the text is read from ai_<id>.txt under
            // Resources/Refdata/AI in the project data folder; otherwise WCGGame supplies it by
            // the same name. A missing file logs an error and returns without caching, so the id
            // is tried again by the next actor that uses it.
            if (!ALSOGlobalSetting.Instance.isRefLoadAB)
            {
                string LOCAL_AI_FILE = UnityEngine.Application.dataPath + "/Resources/Refdata/AI/" + _aiName + ".txt";
                if (!System.IO.File.Exists(LOCAL_AI_FILE))
                {
                    Services.Debug.LogError("ai file not exist" + _aiID + " Error!");
                    return;
                }
                using (StreamReader sr = new StreamReader(LOCAL_AI_FILE))
                {
                    aicontent = sr.ReadToEnd();
                    sr.Close();
                }
                _aiRef = MainAIRef.read(aicontent, _aiID);
            }
            else
            {
                aicontent = Singleton<WCGGame>.instance.GetAI(_aiName);
                _aiRef = MainAIRef.read(aicontent, _aiID);
            }
            // After the error is logged, the result is still cached and given to a new AI entity.
            if (_aiRef == null)
            {
                Services.Debug.LogError("ai " + _aiID + " is null!");
            }
            MainAIRefDic.Add(_aiID, _aiRef);
            _logic.CreateEntity().AddAI(_aiID, _aiRef);
        }
    }
}
