// Stand-in for NetSpell's SpellChecker (a spell-check library not served here): a word list read
// from DictionaryFolder\DictionaryFile, one word a line (anything after '/' is left out).
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace NetSpell.SpellChecker.Dictionary
{
    public class WordDictionary : Component
    {
        private HashSet<string> words;
        private string loaded;

        public WordDictionary(IContainer container)
        {
            container.Add(this);
        }

        public string DictionaryFile { get; set; }
        public string DictionaryFolder { get; set; }

        /// <summary>The words, read again when the file named changes. As on Windows, the name's trailing blanks go.</summary>
        public HashSet<string> Words
        {
            get
            {
                string path = Path.Combine(DictionaryFolder, DictionaryFile.Trim());
                if (words == null || loaded != path)
                {
                    words = new HashSet<string>();
                    foreach (string line in File.ReadAllLines(path))
                        if (line.Trim() != "")
                            words.Add(line.Split('/')[0].Trim());
                    loaded = path;
                }
                return words;
            }
        }

        public bool Contains(string word)
        {
            return Words.Contains(word) || Words.Contains(word.ToLower());
        }
    }
}
