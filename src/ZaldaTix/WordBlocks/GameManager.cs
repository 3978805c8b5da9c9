/*
 * Parses hints on Awake and maps a level number that runs across all packs to its pack and level.
 * Awake publishes this instance through the static Instance and fills HintDatas from hintsFile.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZaldaTix.WordBlocks {
    public class GameManager : MonoBehaviour {
        public static GameManager Instance;

        [SerializeField] List<PackInfo> packInfos;
        // One hint a line: the word, a colon, then its description.
        [SerializeField] TextAsset hintsFile;

        public List<SingleHintWord> HintDatas { get; private set; }

        void Awake() {
            Instance = this;
            HintDatas = new List<SingleHintWord>();
            foreach (string line in hintsFile.text.Split('\n')) {
                int colon = line.IndexOf(':');
                // A colon at index 0 or none skips the line; only the first colon splits, so a
                // description may hold more.
                if (colon > 0) {
                    HintDatas.Add(new SingleHintWord(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim()));
                }
            }
        }

        // Level numbers start at 1 and count on through the packs in order.
        public bool GetPackAndLevel(int level, out PackInfo packInfo, out LevelData levelData) {
            // With packs of 3 and 2 levels, level 5 gives index 4, which becomes 1 after the first
            // pack, so the second pack's second level is returned; levels 0 and 6 return false
            // with nulls.
            int index = level - 1;
            for (int i = 0; i < packInfos.Count && index >= 0; i++) {
                List<LevelData> levels = packInfos[i].LevelDatas;
                if (index < levels.Count) {
                    packInfo = packInfos[i];
                    levelData = levels[index];
                    return true;
                }
                index -= levels.Count;
            }
            packInfo = null;
            levelData = null;
            return false;
        }
    }
}
