/*
 * Draws one button at the top right of the screen. The first press loads an asset bundle manifest
 * from a fixed local folder and caches it. Every press then loads each bundle the manifest lists
 * from that folder.
 */
using UnityEngine;


namespace SLGGame
{
    public partial class MarioDebug : MonoBehaviour
    {
        private AssetBundleManifest _m_abManifest;
        void Awake()
        {
        }

        // Update is called once per frame
        void Update()
        {

        }

        void OnGUI()
        {
            int buttonHeight = 50;
            int buttonWidth = 40;
            // The rect is (Screen.width - 50, 5, 50, 40): a 50-wide, 40-tall button flush with the
            // right edge and 5 pixels from the top.
            Rect rect = new Rect(Screen.width - buttonHeight, 5, buttonHeight, buttonWidth);
            if (GUI.Button(rect, "MairoTest"))
            {
                // The manifest is loaded only on the first press and reused afterwards.
                if (_m_abManifest == null)
                {
                    AssetBundle ab = AssetBundle.LoadFromFile("C:/Users/devuser/AppData/LocalLow/com_examplestudio_ixdalor2/ixdalor2/wcg_game/standalonewindows_manifest");
                    _m_abManifest = ab.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
                }

                string[] list = _m_abManifest.GetAllAssetBundles();
                for (int i = 0; i < list.Length; i++)
                {
                    AssetBundle.LoadFromFile("C:/Users/devuser/AppData/LocalLow/com_examplestudio_ixdalor2/ixdalor2/wcg_game/" + list[i]);
                }
            }
        }
    }
}
