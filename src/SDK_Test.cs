/*
 * Holds a single, scene-surviving SDK test panel whose static Instance is set on wake and cleared
 * on destroy. Show and Hide toggle the whole object, and DebugPart reads Instance to choose
 * between its open and close buttons.
 */
using GarvaFen;
using SLGGame;
using UnityEngine;
using UnityEngine.UI;

public partial class SDK_Test : MonoBehaviour
{
    public static SDK_Test Instance
    {
        get
        {
            return _m_instance;
        }
    }

    void Awake()
    {
        _m_instance = this;
        GameObject.DontDestroyOnLoad(this.gameObject);

        if (canvas != null)
        {
            // The `as` cast yields null when the main camera object is another type, so the canvas
            // keeps its own camera in that case.
            WCGMainCameraMono mono = (_AALMonoMain.instance as WCGMainCameraMono);
            if (mono != null && mono.uiCamera != null)
            {
                canvas.worldCamera = mono.uiCamera;
            }
        }
    }


    public void Show()
    {
        this.gameObject.SetActive(true);
    }

    public void Hide()
    {
        this.gameObject.SetActive(false);
    }

    private void OnDestroy()
    {
        _m_instance = null;
    }
}
