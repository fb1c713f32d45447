/*
 * Builds a list of buttons from the map object table once language data is ready, with a leading
 * "none" button. Start begins the language init job. Update polls each frame until the job is done
 * and the table has rows, then builds the buttons once. Each click sends a SELECT_REFMAPOBJECT
 * message with an object's Id, or 0 for the "none" button. Pressing P shows or hides the list
 * root.
 */
using UnityEngine;
using UnityEngine.UI;
using Entitas;

namespace SLGGame
{
    public partial class MapObjectList : MonoBehaviour
    {
        void Awake()
        {
        }
        // Use this for initialization
        void Start()
        {
            languageJob = new GameLanguageInitJob();
            languageJob.Init();
        }

        // Update is called once per frame
        void Update()
        {
            // The init flag stops the buttons from being added again on later frames.
            if (!init && languageJob.Done && RefData.GrandMapObjectTable.Count > 0)
            {
                AddItems();
                init = true;
            }


            if (Input.GetKeyDown(KeyCode.P))
            {
                root.gameObject.SetActive(!root.gameObject.activeSelf);
            }
        }

        private void AddItems()
        {
            GameObject temp = Instantiate(go, root);
            Button tempButton = temp.transform.GetComponent<Button>();
            Text tempText = temp.transform.GetComponentInChildren<Text>();
            tempText.text = SLGLanguageSqlite.instance.getLanguage("none");
            // The "none" button sends 0 rather than a table Id.
            tempButton.onClick.AddListener(() => { OnClick(0); });
            for (int i = 0; i < RefData.GrandMapObjectTable.Count; i++)
            {
                temp = Instantiate(go, root);
                temp.SetActive(true);
                tempButton = temp.transform.GetComponent<Button>();
                tempText = temp.transform.GetComponentInChildren<Text>();
                tempText.text = SLGLanguageSqlite.instance.GetLanguage(RefData.GrandMapObjectTable.GrandMapObjects(i).Name);
                // The Id is copied to a local inside the loop so that each lambda captures its own
                // value rather than a shared loop variable.
                int index = RefData.GrandMapObjectTable.GrandMapObjects(i).Id;
                tempButton.onClick.AddListener(() => { OnClick(index); });
            }
        }

        public void OnClick(int _value)
        {
            SlgMsgSend.SendMsg(SlgMsgType.SELECT_REFMAPOBJECT, _value);
        }
    }
}
