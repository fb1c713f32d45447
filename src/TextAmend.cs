/*
 * Localizes a UI Text and can reveal it one character at a time. Awake keeps the Text's starting
 * string, resolves it through TextTranslate when it begins with '#' or '$', and registers with
 * TextTranslate so OnLanguageTypeChange can re-resolve it; OnDestroy unregisters. Start begins the
 * typewriter when enabled, and Update then reveals characters on unscaled time. Both finishing in
 * Update and EndTypeWrite, which is hooked to a child Button, show the full string and send
 * TYPEWRITER_END.
 */
using UnityEngine;
using UnityEngine.UI;
using sg=SLGGame;

[DisallowMultipleComponent]
public partial class TextAmend : MonoBehaviour, TextAmendInterface
{
    //当前语言显示的内容
    private void GetLocalizeText()
    {
        if (targetText == null)
            return;

        string value = originContext ;

        if (originContext.Length > 0)
        {
            if (originContext[0] == '#' || originContext[0] == '$')
            {
                string lang = TextTranslate.instance.GetLanguage(originContext);
                // An empty lookup leaves the raw key on screen rather than a blank.
                if (!string.IsNullOrEmpty(lang)) {
                    value = lang;
                }
            }
        }
        targetText.text = value;

    }

    void Awake()
    {
        targetText = GetComponent<Text>();
        if (targetText != null)
        {
            originContext = targetText.text;
            // An empty Text skips localization, registration and the speed setup below.
            if (targetText.text.Length == 0)
            {
                return;
            }
        }

        GetLocalizeText();
        TextTranslate.instance.AddTextAmend(this);

        // -1 marks an unset speed; the default is 0.1 seconds per character.
        if (speed == -1)
        {
            speed = 0.1f;
        }

        if (sg.Singleton<sg.SettingMgr>.instance.Language != EWCGLanguage.zh_CN)
        {
            // Halving the delay makes non-Chinese text type twice as fast.
            speed /= 2;
        }

    }

    void Start()
    {
        if (typeWriter && targetText != null)
            ResetTypeWriter();
    }

    void Update()
    {
        if (typeWriting)
        {
            passTime += Time.unscaledDeltaTime;
            // Example: speed 0.1 and passTime 0.35 show 3 characters; unscaled time keeps typing
            // while timeScale is 0.
            int displayCount = (int)(passTime / speed);
            if (typeContent.Length > displayCount)
            {
                if (null != targetText)
                {
                    targetText.text = typeContent.Substring(0, displayCount);
                }
            }
            else
            {
                if (null != targetText)
                {
                    targetText.text = typeContent;
                }

                typeWriting = false;
                sg.SlgMsgSend.SendMsg(sg.SlgMsgType.TYPEWRITER_END, null);
            }
        }
    }

    void OnDestroy()
    {
        TextTranslate.instance.RemoveTextAmend(this);
    }

    public void OnLanguageTypeChange()
    {
        GetLocalizeText();
    }

    //内容变动时需要重置typewrite
    public void ResetTypeWriter(string content = null)
    {
        // Calls made while typing are ignored, and the child Button listener is added only once.
        if (!typeWriting)
        {
            if (!findButton)
            {
                textButton = GetComponentInChildren<Button>();
                if (textButton != null)
                {
                    textButton.onClick.AddListener(EndTypeWrite);
                }
                findButton = true;
            }

            typeContent = content;
            if (targetText.text != null)
            {
                // Null or empty content falls back to what the Text currently shows.
                if (string.IsNullOrEmpty(typeContent))
                {
                    typeContent = targetText.text;
                }
                targetText.text = string.Empty;
            }

            typeWriting = true;
            passTime = 0;
        }

    }
    public void EndTypeWrite()
    {
        if (null != targetText)
        {
            targetText.text = typeContent;
        }
        sg.SlgMsgSend.SendMsg(sg.SlgMsgType.TYPEWRITER_END, null);
        typeWriting = false;
    }

    public bool IsTypeWriting()
    {
        return typeWriting;
    }
}
