/*
 * Keeps one shared stop-word set in a static Hashtable: LoadStopWords fills it from a text file,
 * one word per line, and CheckWord, Count, GetItems and Clear then all work on that same table.
 */
using System.Collections;
using System.IO;

namespace MagicArticleRewriter
{
    internal class StopWord
    {

        #region SET VARIABLES

        private static Hashtable ht = new Hashtable();

        #endregion 

        // Load returns Hashtable which contains all stop words retrieved from file.
        #region LOAD STOPWORDS
        public static Hashtable LoadStopWords(string filename)
        {
            try
            {

                // Clearing first makes each load replace the previous set instead of adding to it.
                ht.Clear();

                StreamReader sr = new StreamReader(filename);
                
                string words = "";

                while (words != null)
                {
                    words = sr.ReadLine();

                    if(words != null)
                    {
                        // Repeated lines are skipped because Hashtable.Add throws on a duplicate
                        // key.
                        if (!ht.ContainsKey(words))
                        {
                            ht.Add(words, words);
                        }
                    }
                }

                sr.Close();
            }
            catch { }

            // After a read error the table holds only the lines read before the failure.
            return ht;
        }

        public static bool CheckWord(string key)
        {
            return ht.ContainsKey(key);   
        }

        public static int Count()
        {
            return ht.Count;
        }

        public static Hashtable GetItems()
        {
            return ht;
        }

        internal static void Clear()
        {
            ht.Clear();
        }
        #endregion
    }
}
