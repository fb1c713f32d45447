/*
 * Loads the Actor rows from a FlatBuffers byte file into static state and serves them by id or by
 * position. Register runs before the first scene loads and hands an instance to CLRefDataModule;
 * Init then runs LoadData, which parses the bytes and fills an id-keyed dictionary. Lookups first
 * check whether the root table has a buffer, and on a miss they log an error and return the first
 * row rather than nothing. All state is static, so every instance shares one table.
 */
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

namespace SLGGame.RefData
{
    /// <summary>
    /// 类ActorTable的描述：此类自动生成
    /// </summary>
    public class ActorTable : IRefData
    {
        /// <summary>
        /// Root of the parsed file; its ByteBuffer stays null until LoadData assigns it, which the
        /// lookups use as the not-loaded test.
        /// </summary>
        private static SLGGame.RefData.ActorRefData _m_RefData;//数据对象

        /// <summary>
        /// Cached copy of row 0, filled on the first miss.
        /// </summary>
        private static SLGGame.RefData.Actor _m_FakeData;//数据对象

        //数据文件名
        private static string dataFile = "Actor.bytes";

        //数据是否加载完毕
        private static bool isLoaded = false;

        //实例
        private static SLGGame.RefData.ActorTable _m_instace = null;

        /// <summary>
        /// Id-to-row index built once by LoadData; when ids repeat, it holds the first row with
        /// that id.
        /// </summary>
        static Dictionary<int, SLGGame.RefData.Actor> _DataDic = new Dictionary<int, SLGGame.RefData.Actor>();

        //构造
        public ActorTable(){
        }

        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        /// <summary>
        /// 判断是否包含制定key的数据
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool ContainsKey(int _key)
        {
            // Returns false before loading, even if the dictionary were filled.
            if(_m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 获取数据By Key
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static SLGGame.RefData.Actor ActorsByKey(int _key)
        {
            if(_m_RefData.ByteBuffer == null)
            {
            }
            else if(_DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }
            // Reached both when nothing is loaded and when the key is absent.
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        /// <summary>
        /// 获取数据条数
        /// </summary>
        public static int Count
        {
            get
            {
                int count = 0;
                if(_m_RefData.ByteBuffer != null)
                {
                    count = _m_RefData.ActorsLength;
                }
                return count;
            }
        }

        /// <summary>
        /// 获取数据By Index
        /// </summary>
        /// <param name="_index"></param>
        /// <returns></returns>
        public static SLGGame.RefData.Actor Actors(int _index)
        {
            if(_m_RefData.ByteBuffer == null)
            {
            }
            else if(_index < _m_RefData.ActorsLength)
            {
                var v = _m_RefData.Actors(_index);
                if(v != null)
                {
                    return v.Value;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// 假数据 当查询不到数据的时候，返回这个数据，防止NULL没对象
        /// </summary>
        /// <returns></returns>
        static SLGGame.RefData.Actor FakeData()
        {
            // Once filled, the cached row is returned without reading the table again.
            if(_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            var v = _m_RefData.Actors(0); 
            _m_FakeData = v.Value;
            return v.Value;
        }

        /// <summary>
        /// 注册表到GameData中
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            // Unity calls this static method before the first scene loads.
            _m_instace = new SLGGame.RefData.ActorTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        /// <summary>
        /// 加载数据表
        /// </summary>
        static void LoadData()
        {
            var bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // With no bytes, isLoaded stays false and every lookup falls back.
            if(bytes != null)
            {
                ByteBuffer byteBuffer = new ByteBuffer(bytes);
                _m_RefData = SLGGame.RefData.ActorRefData.GetRootAsActorRefData(byteBuffer);
                for(int i = 0, count = Count; i < count; i++)
                {
                    var v = Actors(i);
                    // For ids 5, 7, 5, the second 5 is only logged and the dictionary keeps two
                    // entries while Count stays 3.
                    if (_DataDic.ContainsKey(v.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", v.Id);
                    }
                    else
                    {
                        _DataDic.Add(v.Id, v);
                    }

                 }
                isLoaded = true;
            }
        }
        

        #region IRefData Interface
        /// <summary>
        /// 初始化刷表
        /// </summary>
        public void Init()
        {
            // IRefData entry point; it runs LoadData, which adds rows to the shared dictionary.
            LoadData();
        }
        #endregion
    }
}
