/*
 * Defines a battle replay record and its round trip to the generated US2FS structs. BattleRecord
 * combines a RecordHead, the starting actors, a list of per-frame RecordData entries, per-side
 * battle info, the final actor states and city wall info. Each part has a loader that copies from
 * a struct and a builder that makes a new struct. BattleRecord's loader and builder visit the
 * parts in different orders, which works because each part goes to its own getter or setter.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace SLGBattle
{
    /// <summary>
    /// RecordHead is a value type, so a changed local copy does not affect BattleRecord; changes
    /// must be made on the Head field itself.
    /// </summary>
    [Serializable]
    [Hotfix]
    public struct RecordHead
    {
        /// <summary>
        /// 录像时间
        /// </summary>
        [CSharpCallLua]
        public string DateTime;
        [CSharpCallLua]
        public int LevelId;
        [CSharpCallLua]
        public bool Victory;
        [CSharpCallLua]
        public ushort TotalFrameCount;
        [CSharpCallLua]
        public Int64 RandomSeed;
        [CSharpCallLua]
        public int RefDataVersion;
        [CSharpCallLua]
        public int MaxBattleCount;
        [CSharpCallLua]
        public int BattleType;

        [CSharpCallLua]
        public int AdditionInfo;

        [Hotfix]
        public void InitBySerializableRecordHead(US2FS.US2FS_RecordHead _recordHead)
        {
            DateTime = _recordHead.getDateTime();
            LevelId = _recordHead.getLevelId();
            // The stored flag is inverted: 0 means victory and any other value means defeat, so 0
            // loads as true while 1 or 2 load as false.
            Victory = ((_recordHead.getVictory() != 0) ? false : true); 
            // In an unchecked context the cast keeps only the low 16 bits, so a stored count of
            // 70000 loads as 4464.
            TotalFrameCount = (ushort)_recordHead.getTotalFrameCount();
            RandomSeed = _recordHead.getRandomSeed();
            RefDataVersion = _recordHead.getRefDataVersion() ;
            MaxBattleCount = _recordHead.getMaxBattleCount();
            BattleType = _recordHead.getBattleType();
            AdditionInfo = _recordHead.getAdditionInfo();
        }

        [Hotfix]
        public US2FS.US2FS_RecordHead GetSerializableRecordHead()
        {
            var serializable = new US2FS.US2FS_RecordHead();
            serializable.setDateTime(DateTime);
            serializable.setLevelId(LevelId);
            // This reverses the load mapping: true is written as 0 and false as 1, so a loaded
            // flag of 2 is written back as 1.
            int intVictory = Victory ? 0 : 1;
            serializable.setVictory(intVictory);
            serializable.setTotalFrameCount(TotalFrameCount);
            serializable.setRandomSeed(RandomSeed);
            serializable.setRefDataVersion(RefDataVersion);
            serializable.setMaxBattleCount(MaxBattleCount);
            serializable.setBattleType(BattleType);
            serializable.setAdditionInfo(AdditionInfo);
            return serializable;
        }
    }

    /// <summary>
    /// One recorded entry holds the frame it belongs to, a component type name and its string
    /// payload; it is stored in BattleRecord.Data by value.
    /// </summary>
    [Serializable]
    [Hotfix]
    public struct RecordData
    {
        [CSharpCallLua]
        public int FrameCount;
        [CSharpCallLua]
        public string ComponentType;
        [CSharpCallLua]
        public string ComponentInfo;

        [Hotfix]
        public void InitBySerializableStruct(US2FS.US2FS_RecordData _serializableStruct)
        {
            FrameCount = _serializableStruct.getFrameCount();
            ComponentType = _serializableStruct.getComponentType();
            ComponentInfo = _serializableStruct.getComponentInfo();
        }

        [Hotfix]
        public US2FS.US2FS_RecordData GetSerializableStruct()
        {
            var serializable = new US2FS.US2FS_RecordData();
            serializable.setFrameCount(FrameCount);
            serializable.setComponentType(ComponentType);
            serializable.setComponentInfo(ComponentInfo);
            return serializable;
        }
    }

    /// <summary>
    /// Every part and collection is created along with the record, so none of them is null when the
    /// builder runs.
    /// </summary>
    [Serializable]
    [Hotfix]
    public class BattleRecord
    {
        [CSharpCallLua]
        public RecordHead Head = new RecordHead();
        [CSharpCallLua]
        public List<ActorCreateInfo> InitActors = new List<ActorCreateInfo>();
        [CSharpCallLua]
        public List<RecordData> Data = new List<RecordData>();
        /// <summary>
        /// 此处是为了帮助客户端的播放器加载士兵列表而确定的变量
        /// </summary>
        [CSharpCallLua]
        public PlayrerBattleInfo MyBattleInfo = new PlayrerBattleInfo();
        [CSharpCallLua]
        public PlayrerBattleInfo EnemyBattleInfo = new PlayrerBattleInfo();
        [CSharpCallLua]
        public List<ActorFinalInfo> FinalActors = new List<ActorFinalInfo>();
        [CSharpCallLua]
        public CityWallInfo CityWall = new CityWallInfo();

        /// <summary>
        /// Head and the three info objects are filled in place, while InitActors, Data and
        /// FinalActors are appended to. Loading into a record that already holds data keeps the old
        /// list entries ahead of the new ones.
        /// </summary>
        [Hotfix]
        public void InitBySerializableStruct(US2FS.US2FS_BattleRecord _serializableStruct)
        {
            // Head is a field, so this call changes the stored struct itself; if Head were a
            // property, the call would fill a temporary copy and the loaded values would be lost.
            Head.InitBySerializableRecordHead(_serializableStruct.getHead());
            for (int i =0; i < _serializableStruct.getInitActors().Count; i++)
            {
                var info = new ActorCreateInfo();
                info.InitBySerializableStruct(_serializableStruct.getInitActors()[i]);
                InitActors.Add(info);
            }
            for (int i = 0; i < _serializableStruct.getData().Count; i++)
            {
                // The struct is filled before it is added because List.Add stores a copy, and
                // later edits to info would not reach the list.
                var info = new RecordData();
                info.InitBySerializableStruct(_serializableStruct.getData()[i]);
                this.Data.Add(info);
            }
            MyBattleInfo.InitBySerializableStruct(_serializableStruct.getMyBattleInfo());
            EnemyBattleInfo.InitBySerializableStruct(_serializableStruct.getEnemyBattleInfo());
            CityWall.InitBySerializableStruct(_serializableStruct.getCityWall());
            for (int i = 0; i < _serializableStruct.getFinalActors().Count; i++)
            {
                var finalActor = new ActorFinalInfo();
                finalActor.InitBySerializableStruct(_serializableStruct.getFinalActors()[i]);
                this.FinalActors.Add(finalActor);
            }
        }

        /// <summary>
        /// Builds a new struct and adds the list entries in index order, so Data keeps its stored
        /// frame order.
        /// </summary>
        [Hotfix]
        public US2FS.US2FS_BattleRecord GetSerializableStruct()
        {
            var serializable = new US2FS.US2FS_BattleRecord();
            serializable.setHead(Head.GetSerializableRecordHead());
            serializable.setMyBattleInfo(MyBattleInfo.GetSerializableStruct());
            serializable.setEnemyBattleInfo(EnemyBattleInfo.GetSerializableStruct());
            serializable.setCityWall(CityWall.GetSerializableStruct());
            for (int i =0;i<InitActors.Count;i++)
            {
                var actor = InitActors[i];
                serializable.addInitActors(actor.GetSerializableStruct());
            }
            for (int i =0;i<Data.Count;i++)
            {
                var data = Data[i];
                serializable.addData(data.GetSerializableStruct());
            }
            for (int i = 0; i < FinalActors.Count; i++)
            {
                var final = FinalActors[i];
                serializable.addFinalActors(final.GetSerializableStruct());
            }
                return serializable;
        }
    }
}
