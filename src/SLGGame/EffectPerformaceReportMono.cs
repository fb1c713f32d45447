/*
 * Provides an on-screen debug panel that profiles visual effects from the sfx table, either one
 * effect by id or every row of the table in turn. Each run records a snapshot of the textures
 * already in memory, then measures each effect in a coroutine. The coroutine loads the effect from
 * an asset bundle that is already loaded, counts its parts, times the creation of copies, samples
 * frame times for a fixed span and lists the textures that are new since the snapshot, then
 * destroys the copies. Each run appends an EffectPerformaceReport to mReports, which the export
 * button writes to a CSV file. A testing flag blocks a second run until the step counter reports
 * that all effects are done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IO = System.IO;
using System;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    public partial class EffectPerformaceReportMono : MonoBehaviour
    {


        private void Start()
        {
            // Defaults are 30 copies per effect, 5 seconds of frame sampling and an average over
            // the 30 slowest frames.
            mCopyCount = 30;
            mTestDuration = 5;
            mTopNFrame = 30;
            EffectExportPath = Application.persistentDataPath + "/effectPerformaceReport";
            debug = new LogRenderer();
        }

        private void Update()
        {

        }

        private void OnGUI()
        {
            GUILayout.BeginHorizontal();


            GUILayout.BeginVertical();

            if (GUILayout.Button(debug.debugName, GUILayout.Width(150), GUILayout.Height(50)))
            {
                showDebug = !showDebug;
            }
            if (GUILayout.Button("特效性能测试", GUILayout.Width(150), GUILayout.Height(50)))
            {
                // The testing flag is set here and cleared only by the all-done delegate in
                // AnalyzeAllFx, so clicks during a run are ignored.
                if(testing == false)
                {
                    testing = true;
                    OnClick(false);
                }
            }

            GUILayout.BeginHorizontal();
            GUILayout.Label(" 特效ID: ", GUILayout.Width(60), GUILayout.Height(30));
            // The saved id under the key SLGEffectId is read only while the field is empty, so
            // once the user types a value it is kept.
            if (string.IsNullOrEmpty(effectId))
            {
                if(PlayerPrefs.HasKey("SLGEffectId"))
                {
                    effectId = PlayerPrefs.GetString("SLGEffectId");
                }
            }
            effectId = GUILayout.TextField(effectId, GUILayout.Width(70), GUILayout.Height(30));
            if (GUILayout.Button("测试", GUILayout.Width(40), GUILayout.Height(30)))
            {
                if (testing == false)
                {
                    testing = true;
                    OnClick(true);
                }
            }
            GUILayout.EndHorizontal();

            if (GUILayout.Button("导出", GUILayout.Width(150), GUILayout.Height(50)))
            {
                if (mReports.Count == 0)
                {
                    Debug.LogError("请先进行测试！");
                }
                else
                {
                    // The file name holds the report count and a second-resolution timestamp, so
                    // exports from different moments do not overwrite each other.
                    var _savePath = StringUtil.StringBuild(EffectExportPath, "/effect_", mReports.Count, "_", System.DateTime.Now.ToString("yyyyMMdd_HHmmss"),".csv");
                    if (!IO.Directory.Exists(EffectExportPath))
                    {
                        Debug.LogError(StringUtil.StringBuild("生成文件夹 ： ",EffectExportPath));
                        IO.Directory.CreateDirectory(EffectExportPath);
                    }
                    WriteFile(_savePath);
                }
            }
            if (GUILayout.Button("清除数据", GUILayout.Width(150), GUILayout.Height(50)))
            {
                // Clearing drops all collected reports, so an export after this fails with the
                // error branch until a new test runs.
                mReports.Clear();
            }
            GUILayout.EndVertical();

            if (showDebug)
            {
                debug.OnGUI();
            }
            GUILayout.EndHorizontal();

        }

        public void OnClick(bool _single = false)
        {
            AnalyzeAllFx(_single);
        }

        void AnalyzeAllFx(bool _single)
        {
            // The texture snapshot is taken once per run before any effect loads; every effect's
            // texture diff is measured against it.
            stepCounter.resetAll();
            mInitTexNames = GetTextureMemAndCount();
            // The outer counter expects one step for a single test or one per table row, and each
            // finished effect adds one step through addDoneStepCount.
            stepCounter.chgTotalStepCount(_single ? 1 : RefData.SfxTable.Count);
            stepCounter.regAllDoneDelegate(delegate
            {
                testing = false;
                Debug.LogError("--End");
            });
            Debug.LogError("--Begin");
            if (_single)
            {
                int _index = 0;
                // If the text is not a number, TryParse leaves _index at 0, so id 0 is looked up.
                int.TryParse(effectId, out _index);
                SingleAnalyze(true,_index, stepCounter.addDoneStepCount);
            }
            else
            {
                SingleStepAnalyze(0, stepCounter.addDoneStepCount);
            }
        }

        /// <summary>
        /// Runs the effects strictly one after another: each has its own one-step counter, and when
        /// it finishes the outer action is called and the next index starts. With a table of 3 rows
        /// the chain visits indices 0, 1 and 2 and then stops, giving the outer counter its 3
        /// steps.
        /// </summary>
        private void SingleStepAnalyze(int _index, Action _action)
        {
            ALStepCounter _singleStepCounter = new ALStepCounter();
            _singleStepCounter.chgTotalStepCount(1);
            _singleStepCounter.regAllDoneDelegate(delegate
            {
                if (_action != null)
                {
                    _action();
                }

                if ( _index + 1 < SLGGame.RefData.SfxTable.Count)
                {
                    SingleStepAnalyze(_index + 1, _action);
                }
            });

            SingleAnalyze(false,_index, _singleStepCounter.addDoneStepCount);
        }

        /// <summary>
        /// 单个特效测试（如果是通过id查特效 那么索引位置是视为ID）
        /// </summary>
        private void SingleAnalyze(bool _isID, int _index, Action _action)
        {
            // Both branches call _action even when no effect is found, so a run or chain is never
            // left waiting on a missing entry.
            if (_isID)
            {
                //通过ID获取一个特效
                if (RefData.SfxTable.ContainsKey(_index))
                {
                    var _sfx = RefData.SfxTable.SfxsByKey(_index);
                    Debug.LogError(StringUtil.StringBuild("Test : ", _index));
                    StartCoroutine(AnalyzeSingleFx(_sfx, _action));
                }
                else
                {
                    Debug.LogError(StringUtil.StringBuild("SFX表中不包含ID为 ", _index, " 的特效！"));
                    if(_action != null)
                    {
                        _action.Invoke();
                    }
                }
            }
            else
            {
                if (_index < RefData.SfxTable.Count)
                {
                    var _sfx = RefData.SfxTable.Sfxs(_index);
                    Debug.LogError(StringUtil.StringBuild(_index+1,"/", RefData.SfxTable.Count," : ", _sfx.Id));
                    StartCoroutine(AnalyzeSingleFx(_sfx, _action));
                }
                else
                {
                    Debug.LogError(StringUtil.StringBuild("SFX表长度为 ", RefData.SfxTable.Count, " ， 小于下标 ", _index, " ！"));
                    if(_action != null)
                    {
                        _action.Invoke();
                    }
                }
            }

        }

        /// <summary>
        /// Returns null when the main id has no path or its bundle is not already loaded; this
        /// method only reads from loaded bundles and never loads one.
        /// </summary>
        private GameObject GetSfx(Sfx _sfx)
        {
            int _mainId = _sfx.SfxIndex.Value.MainId;
            if (sfxPathList.ContainsKey(_mainId))
            {

                var _assetBundle = SLGGameResModule.instance.GetLoadedAssetBundle(sfxPathList[_mainId] + ".unity3d");
                if (_assetBundle != null)
                {
                    return (GameObject)_assetBundle.load(WCGGSfxIndex.getObjName(_mainId, _sfx.SfxIndex.Value.SubId));

                }
            }
            return null;

        }

        /// <summary>
        /// _ratio is bits per pixel, and the result is width × height × bits / 8 / 1024. A
        /// 1024×1024 RGBA32 texture gives 1024·1024/8/1024·32 = 4096, and with 11 mip levels the
        /// loop adds 1024 + 256 + … for about 5461.3.
        /// </summary>
        private double GetTextureMemory(Texture2D _texture)
        {
            if (null == _texture)
                return 0;

            double _ratio = 1;
            switch (_texture.format)
            {
                case TextureFormat.ARGB32:
                    _ratio = 32;
                    break;
                case TextureFormat.ARGB4444:
                    _ratio = 16;
                    break;
                // ASTC blocks are always 128 bits, so the ratio is 128 divided by the block area;
                // for example 10×10 gives 1.28.
                case TextureFormat.ASTC_RGB_10x10:
                case TextureFormat.ASTC_RGBA_10x10:
                    _ratio = 1.28;
                    break;
                case TextureFormat.ASTC_RGB_12x12:
                case TextureFormat.ASTC_RGBA_12x12:
                    _ratio = 0.8888888888888888;
                    break;
                case TextureFormat.ASTC_RGB_4x4:
                case TextureFormat.ASTC_RGBA_4x4:
                    _ratio = 8;
                    break;
                case TextureFormat.ASTC_RGB_5x5:
                case TextureFormat.ASTC_RGBA_5x5:
                    _ratio = 5.12;
                    break;
                case TextureFormat.ASTC_RGB_6x6:
                case TextureFormat.ASTC_RGBA_6x6:
                    _ratio = 32.0 / 9.0;
                    break;
                case TextureFormat.ASTC_RGB_8x8:
                case TextureFormat.ASTC_RGBA_8x8:
                    _ratio = 2.0;
                    break;
                case TextureFormat.ATC_RGB4:
                    _ratio = 16;
                    break;
                case TextureFormat.ATC_RGBA8:
                    _ratio = 8;
                    break;
                // Alpha8, YUY2 and any format not listed keep the starting ratio of 1.
                case TextureFormat.Alpha8:
                    break;
                case TextureFormat.BC4:
                    _ratio = 4;
                    break;
                case TextureFormat.BC5:
                case TextureFormat.BC6H:
                case TextureFormat.BC7:
                    _ratio = 8;
                    break;
                case TextureFormat.BGRA32:
                    _ratio = 32;
                    break;
                case TextureFormat.DXT1:
                    _ratio = 4;
                    break;
                case TextureFormat.DXT5:
                    _ratio = 8;
                    break;
                case TextureFormat.EAC_R:
                    _ratio = 4;
                    break;
                case TextureFormat.EAC_RG:
                case TextureFormat.EAC_RG_SIGNED:
                case TextureFormat.EAC_R_SIGNED:
                    _ratio = 8;
                    break;
                case TextureFormat.ETC2_RGB:
                    _ratio = 4;
                    break;
                case TextureFormat.ETC2_RGBA1:
                    _ratio = 5;
                    break;
                case TextureFormat.ETC2_RGBA8:
                case TextureFormat.ETC_RGB4:
                    _ratio = 8;
                    break;
                case TextureFormat.ETC_RGB4_3DS:
                    _ratio = 4;
                    break;
                case TextureFormat.ETC_RGBA8_3DS:
                    _ratio = 8;
                    break;
                case TextureFormat.PVRTC_RGB2:
                case TextureFormat.PVRTC_RGBA2:
                    _ratio = 2;
                    break;
                case TextureFormat.PVRTC_RGB4:
                case TextureFormat.PVRTC_RGBA4:
                    _ratio = 4;
                    break;
                case TextureFormat.R16:
                    _ratio = 16;
                    break;
                case TextureFormat.R8:
                    _ratio = 8;
                    break;
                case TextureFormat.RFloat:
                    _ratio = 32;
                    break;
                case TextureFormat.RG16:
                    _ratio = 16;
                    break;
                case TextureFormat.RGB24:
                    _ratio = 24;
                    break;
                case TextureFormat.RGB565:
                    _ratio = 16;
                    break;
                case TextureFormat.RGB9e5Float:
                    _ratio = 14;
                    break;
                case TextureFormat.RGBA32:
                    _ratio = 32;
                    break;
                case TextureFormat.RGBA4444:
                    _ratio = 16;
                    break;
                case TextureFormat.RGBAFloat:
                    _ratio = 128;
                    break;
                case TextureFormat.RGBAHalf:
                case TextureFormat.RGFloat:
                    _ratio = 64;
                    break;
                case TextureFormat.RGHalf:
                    _ratio = 32;
                    break;
                case TextureFormat.RHalf:
                    _ratio = 16;
                    break;
                case TextureFormat.YUY2:
                    break;

            }
            double _rateSize = _texture.width * _texture.height * (1.0 / 8) / 1024 * _ratio;
            double _mipMap = _rateSize;
            // Each mip level after the first adds a quarter of the previous level's size.
            for (int _i = 1; _i < _texture.mipmapCount; _i++)
            {
                _rateSize += (_mipMap /= 4);
            }

            return (_rateSize);
        }


        /// <summary>
        /// Builds a map from texture name to its size estimate. It covers every loaded Texture2D
        /// plus each renderer's main texture, and a later texture with the same name replaces the
        /// earlier entry.
        /// </summary>
        private Dictionary<string, TexInfo> GetTextureMemAndCount()
        {
            Dictionary<string, TexInfo> _memList = new Dictionary<string, TexInfo>();
            Texture2D[] Texture2Ds = FindObjectsOfType(typeof(Texture2D)) as Texture2D[];
            foreach (Texture2D _tex in Texture2Ds)
            {
                TexInfo _info = new TexInfo();
                _info.name = _tex.name;
                _info.width = _tex.width;
                _info.height = _tex.height;
                _info.Bytes = (GetTextureMemory(_tex));
                _memList[_tex.name] = _info;
            }


            var _allRenderer = FindObjectsOfType(typeof(Renderer)) as Renderer[];
            for (int i = 0; i < _allRenderer.Length; i++)
            {
                if (_allRenderer[i].material.mainTexture is Texture2D)
                {
                    var _tex = _allRenderer[i].material.mainTexture as Texture2D;
                    TexInfo _info = new TexInfo();
                    _info.name = _tex.name;
                    _info.width = _tex.width;
                    _info.height = _tex.height;
                    _info.Bytes = (GetTextureMemory(_tex));
                    _memList[_tex.name] = _info;
                }

            }

            return _memList;
        }

        IEnumerator AnalyzeSingleFx(Sfx _sfx, Action _action)
        {
            // When the effect's main id has no known bundle path, the coroutine returns before
            // creating a report, so nothing is added to mReports for it.
            int _mianId = _sfx.SfxIndex.Value.MainId;
            if (!sfxPathList.ContainsKey(_mianId))
            {
                Debug.LogError(StringUtil.StringBuild("未初始化到ID为 ", _mianId, " 的Assetbundle！"));
                if (_action != null)
                {
                    _action.Invoke();
                }
                yield break;
            }
            #region 测试前准备工作
            mTempReport = new EffectPerformaceReport();
            // The report is added before the load is attempted, so an effect that then fails to
            // load still leaves a row, with loadTime set to 0.
            mReports.Add(mTempReport);
            mTempReport.id = _sfx.Id;
            mTempReport.path = WCGGSfxIndex.getObjName(_mianId,_sfx.SfxIndex.Value.SubId);

            // Collecting garbage and unloading unused assets before timing keeps leftovers from
            // the previous effect out of the load time and the texture diff.
            GC.Collect();
            AsyncOperation _operation = Resources.UnloadUnusedAssets();

            yield return _operation;

            yield return new WaitForEndOfFrame();
            #endregion

            yield return new WaitForEndOfFrame();
            #region 测试特效加载时间
            float _startTime = Time.realtimeSinceStartup;
            
            GameObject _fx = GetSfx(_sfx);
            float _endTime = Time.realtimeSinceStartup;
            // The load time is stored in milliseconds; the bundle is already in memory, so this
            // times only the object lookup.
            mTempReport.loadTime = 1000 * (_endTime - _startTime);
            #endregion

            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            #region 加载资源是否成功 统计生命周期对象个数和材质球个数
            if (_fx == null)
            {
                mTempReport.loadTime = 0;
                Debug.LogError("未加载到特效！");
                if (_action != null)
                {
                    _action.Invoke();
                }
                yield break;
            }

            // The particle system count includes inactive children because of the true argument,
            // while the renderer list below skips objects that are inactive.
            mTempReport.totalPsCount = _fx.GetComponentsInChildren<ParticleSystem>(true).Length;

            var _renders = _fx.GetComponentsInChildren<Renderer>();
            Dictionary<Material, bool> _materialDict = new Dictionary<Material, bool>();
            int _count = 0;
            foreach (var _render in _renders)
            {
                bool _isContainKey = false;
                if (_render.sharedMaterial != null)
                {
                    // The dictionary acts as a set, so materialCount counts distinct shared
                    // materials and skips renderers that have none.
                    if (!_materialDict.TryGetValue(_render.sharedMaterial, out _isContainKey))
                    {
                        _materialDict.Add(_render.sharedMaterial, true);
                    }
                }
                if (_render.enabled)
                {
                    _count++;
                }
            }
            mTempReport.activeRendererCount = _count;
            mTempReport.materialCount = _materialDict.Count;
            #endregion

            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            #region  测试特效实例化时间
            GameObject _go = null;
            _startTime = Time.realtimeSinceStartup;
            for (int i = 0; i < mCopyCount; i++)
            {
                var _fxCopy = GameObject.Instantiate(_fx);
                _fxCopy.transform.position = Vector3.zero;
                mFxCopys.Add(_fxCopy);
                if (i == 0)
                {
                    _go = _fxCopy;
                }
            }
            _endTime = Time.realtimeSinceStartup;
            // The average is per copy, for example 30 copies created in 60 ms gives 2 ms.
            mTempReport.instTime = 1000 * (_endTime - _startTime) / mCopyCount;
            #endregion

            #region 缓存粒子系统
            List<UnityEngine.ParticleSystem> _particleCacheList = new List<UnityEngine.ParticleSystem>();
            // Only the first copy's particle systems are cached, so maxParticleCount reflects a
            // single copy, not all of them.
            _particleCacheList.AddRange(_go.GetComponentsInChildren<UnityEngine.ParticleSystem>());
            #endregion

            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            #region 渲染时长
            float _totalRenderTime = 0;
            var _currFrameCount = 0;
            mTempReport.minRenderTime = float.MaxValue;
            mTempReport.maxRenderTime = float.MinValue;
            List<float> _frameRenderTimeList = new List<float>();
            // Frame deltas are summed until they reach mTestDuration seconds. maxRenderOccurTime
            // records the elapsed time before the slowest frame, and the list keeps each frame in
            // milliseconds.
            while (_totalRenderTime < mTestDuration)
            {
                float _currFrameRenderTime = Time.deltaTime;
                _currFrameCount++;
                mTempReport.minRenderTime = Mathf.Min(mTempReport.minRenderTime, _currFrameRenderTime);
                if (_currFrameRenderTime > mTempReport.maxRenderTime)
                {
                    mTempReport.maxRenderTime = _currFrameRenderTime;
                    mTempReport.maxRenderOccurTime = _totalRenderTime;
                }
                _frameRenderTimeList.Add(_currFrameRenderTime * 1000);
                _totalRenderTime += _currFrameRenderTime;

                var _curr = 0;
                for (int i = 0; i < _particleCacheList.Count; i++)
                {
                    _curr += _particleCacheList[i].particleCount;
                }
                if (mTempReport.maxParticleCount < _curr)
                {
                    mTempReport.maxParticleCount = _curr;
                }
                yield return new WaitForEndOfFrame();
            }

            // Minimum and maximum frame times are converted to milliseconds and divided by the
            // copy count; for example a 0.05 s frame with 30 copies becomes 50 / 30 ≈ 1.67 ms.
            mTempReport.minRenderTime = mTempReport.minRenderTime * 1000 / mCopyCount;

            mTempReport.maxRenderTime *= 1000f / mCopyCount;

            // Sorting and then reversing orders the frames slowest first, so the first _min
            // entries are the slowest ones. With 100 frames and N = 30, the 30 slowest are
            // averaged and then divided by the copy count; the values are already in milliseconds.
            _frameRenderTimeList.Sort();
            _frameRenderTimeList.Reverse();
            float _topNFrameTotalTime = 0;
            var _min = Mathf.Min(this.mTopNFrame, _frameRenderTimeList.Count);
            for (int i = 0; i < _min; i++)
            {
                _topNFrameTotalTime += _frameRenderTimeList[i];
            }
            mTempReport.topNFramesAvgRenderTime = _topNFrameTotalTime / _min / mCopyCount;
            #endregion

            yield return new WaitForEndOfFrame();
            #region 贴图数目和内存
            var _texInfos = GetTextureMemAndCount();
            foreach (var _texInfo in _texInfos)
            {
                // Only textures whose names were absent from the snapshot taken at the start of
                // the run are counted toward this effect.
                if (!this.mInitTexNames.ContainsKey(_texInfo.Key))
                {
                    mTempReport.texNameList.Add(_texInfo.Key, _texInfo.Value);
                    mTempReport.texMemBytes += _texInfo.Value.Bytes;
                    mTempReport.texMemCount += 1;
                }
            }
            #endregion

            #region 释放资源
            // Only the copies are destroyed; the object returned by GetSfx is not touched here.
            foreach (var _fxCopy in mFxCopys)
            {
                GameObject.DestroyImmediate(_fxCopy);
            }
            mFxCopys.Clear();
            #endregion

            // Waiting a few frames after the destruction lets the scene settle before the
            // completion callback starts the next effect.
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            Debug.LogError("End");
            if (_action != null)
            {
                _action.Invoke();
            }
        }

        private void WriteFile(string _path)
        {

            // The file is overwritten if it exists and is written as UTF-8.
            IO.StreamWriter _noticeWriter = new IO.StreamWriter(_path, false, System.Text.Encoding.UTF8);

            for (int _i = 0; _i < mReports.Count; _i++)
            {
                // The two header rows, one localized and one in English, are written only once,
                // before the first report; the values in each data row follow the same column
                // order as the English header.
                if (_i == 0)
                {
                    _noticeWriter.WriteLine("编号,对象名,加载时间,平均实例化时间,最小渲染时间,最长渲染时间,前N帧平均渲染时间,最长渲染发生在第几秒,激活的渲染器个数,全部的渲染器个数,材质个数,最多粒子个数,贴图内存,贴图个数");
                    _noticeWriter.WriteLine("ID,Name,LoadTime,InstTime,MinRenderTime,MaxRenderTime,TopNFramesAvgRenderTime, MaxRenderOccurTime,ActiveRendererCount,TotalPsCount,MaterialCount,MaxParticleCount,TexMemBytes,TexMemCount");
                }
                var _report = mReports[_i];
                _noticeWriter.WriteLine(StringUtil.StringBuild(
                    _report.id, ",",
                    _report.path, ",",
                    _report.loadTime, ",",
                    _report.instTime, ",",
                    _report.minRenderTime, ",",
                    _report.maxRenderTime, ",",
                    _report.topNFramesAvgRenderTime, ",",
                     _report.maxRenderOccurTime, ",",
                    _report.activeRendererCount, ",",
                     _report.totalPsCount, ",",
                    _report.materialCount, ",",
                     _report.maxParticleCount, ",",
                     _report.texMemBytes.ToString("f2"), ",",
                     _report.texMemCount

                    ));
            }
            // Closing flushes the rows to disk; without it the file could be left partly written.
            _noticeWriter.Close();
            _noticeWriter.Dispose();

            Debug.LogError(StringUtil.StringBuild(_path , " 导出成功！"));
        }
    }
}
