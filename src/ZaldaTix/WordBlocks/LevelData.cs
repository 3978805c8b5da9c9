/*
 * One level's words, in the order its line lists them.
 */
using System.Collections.Generic;

namespace ZaldaTix.WordBlocks {
    public class LevelData {
        public List<string> Words;
    }
}
