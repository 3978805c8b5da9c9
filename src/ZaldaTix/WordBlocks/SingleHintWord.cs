/*
 * Pairs a word with a description string, both given to the constructor.
 */
namespace ZaldaTix.WordBlocks {
    public class SingleHintWord {
        public string word;
        public string desc;
        public SingleHintWord(string _word, string _desc) {
            word = _word;
            desc = _desc;
        }
    }
}
