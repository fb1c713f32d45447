using UnityEngine;
using System.Collections.Generic;

namespace SLGGame
{
  /// <summary>
  /// Measurements for one visual effect. The caller fills in the fields.
  /// </summary>
  public class EffectPerformaceReport
  {
    public int id;
    public string path;
    public float loadTime;//effect load time
    public float instTime;//effect instantiate time
    public float minRenderTime;//per frame minimum render time cost
    public float maxRenderTime;//per frame maximum render time cost
    public float topNFramesAvgRenderTime;//top n maximum render time frames' average
    public float maxRenderOccurTime;//maximum render occur time
    public int activeRendererCount;
    public int totalPsCount;
    public int materialCount;
    public int maxParticleCount;
    /// <summary>
    /// A double, so totals can exceed the int range.
    /// </summary>
    public double texMemBytes;
    public int texMemCount;
    /// <summary>
    /// Keyed by texture name. Each report gets its own dictionary.
    /// </summary>
    public Dictionary<string, TexInfo> texNameList = new Dictionary<string, TexInfo>();
  }
    
  public class TexInfo
  {
    public string name;
    public int width;
    public int height;
    public double Bytes;
  }
}
