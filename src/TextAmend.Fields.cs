using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 多语言文本组件的设置与打字机状态
/// </summary>
public partial class TextAmend
{
    // Set on the prefab: show the text one character at a time, every speed seconds (-1 = default).
    public bool typeWriter;
    public float speed = -1;

    private Text targetText;
    private string originContext = string.Empty;
    private string typeContent = string.Empty;
    private bool typeWriting;
    private float passTime;
    private bool findButton;
    private Button textButton;
}
