using System.Collections.Generic;
using UnityEngine;

namespace ZaldaTix.WordBlocks {
    [System.Serializable]
    public class PackInfo {
        // One level a line, its words separated by spaces; an empty line is a level with no words.
        public TextAsset levelFile;

        private List<LevelData> levelDatas;

        public List<LevelData> LevelDatas {
            get {
                if (levelDatas == null) {
                    levelDatas = new List<LevelData>();
                    foreach (string line in levelFile.text.TrimEnd().Split('\n')) {
                        LevelData levelData = new LevelData();
                        levelData.Words = new List<string>(line.Split(new char[] { ' ', '\r' }, System.StringSplitOptions.RemoveEmptyEntries));
                        levelDatas.Add(levelData);
                    }
                }
                return levelDatas;
            }
        }
    }
}
