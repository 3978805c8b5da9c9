/*
 * Lists a level's words in a popup, each joined to its description from GameManager's hint data
 * when one matches. Initialize builds a pool of Text rows under the list container and must run
 * before OnShowing, which reads the level number from inData[0], looks up that level and rebuilds
 * the list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using ZaldaTix;
using ZaldaTix.WordBlocks;

public class DescWordsPopup : Popup {
    [Space]
    [SerializeField] Text descText;
    [SerializeField] GameObject noWordsContainer;
    [SerializeField] Transform extraWordsListContainer;
    [SerializeField] Text extraWordsTextPrefab;

    private ObjectPool extraWordsTextPool;

    public override void Initialize() {
        extraWordsTextPool = new ObjectPool(extraWordsTextPrefab.gameObject, 1, extraWordsListContainer, ObjectPool.PoolBehaviour.GameObject);
    }

    public override void OnShowing(object[] inData) {


        int level = (int)inData[0];
        PackInfo packInfo;
        LevelData levelData;

        if (GameManager.Instance.GetPackAndLevel(level, out packInfo, out levelData) == false) {
            // When the lookup fails, the rows from the previous showing stay on screen unchanged.
            return;
        }

        SetupExtraWordsList(levelData.Words);
    }

    private void SetupExtraWordsList(List<string> extraWords) {
        noWordsContainer.SetActive(extraWords.Count == 0);

        // All rows go back to the pool first, so reopening the popup replaces the list instead of
        // adding to it.
        extraWordsTextPool.ReturnAllObjectsToPool();
        for (int i = 0; i < extraWords.Count; i++) {
            string word = extraWords[i];

            var txt = extraWordsTextPool.GetObject<Text>();

            // The first hint entry with an equal word wins, so "CAT" with description "a pet"
            // shows as "CAT : a pet".
            var data = GameManager.Instance.HintDatas.Find((single) => single.word == word);
            if (data == null)
            {
                txt.text = word;
            }
            else
            {
                txt.text = word + " : " + data.desc;
            }
        }
    }
}
