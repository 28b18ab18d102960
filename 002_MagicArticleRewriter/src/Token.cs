/*
 * Keeps a table in which every lowercased word of a pipe-separated group maps to the whole group,
 * and stores it in mar.token under MainWindow.apppath. LoadToken fills the table from the file.
 * AddToken and DeleteToken change it and write the file at once, while RemoveTokens and Clear
 * change only memory until SaveToken runs. GetToken returns a word's group and GetTokensList each
 * distinct group.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using System.Collections.Generic;
namespace MagicArticleRewriter
{
    public class Token
    {
        /// <summary>
        /// Lowercased word to group string; several keys hold the same group value.
        /// </summary>
        Hashtable tokendb = new Hashtable();

        /// <summary>
        /// Limits deserialization to Hashtable and string; any other type name in the file throws a
        /// SerializationException, which LoadToken's catch swallows, leaving the table unchanged.
        /// </summary>
        private sealed class TokenBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Hashtable).FullName) return typeof(Hashtable);
                if (typeName == typeof(string).FullName) return typeof(string);
                throw new SerializationException("Unexpected type in token file: " + typeName);
            }
        }

        public void LoadToken()
        {
            // OpenOrCreate makes an empty file when none exists; deserializing that throws and the
            // catch keeps the current table.
            FileStream fs = new FileStream(MainWindow.apppath + @"\mar.token", FileMode.OpenOrCreate, FileAccess.Read);
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new TokenBinder();
                try
                {
                    tokendb = (Hashtable)bf.Deserialize(fs);
                }
                catch
                {

                }
            }
            finally
            {
                fs.Close();
            }
        }

        public void SaveToken()
        {
            // FileMode.Create truncates any existing file, so the whole table is rewritten on each
            // save.
            FileStream fs = new FileStream(MainWindow.apppath + @"\mar.token", FileMode.Create, FileAccess.Write);
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, tokendb);
            }
            finally
            {
                fs.Close();
            }

        }

        /// <summary>
        /// Words are stored lowercased, as lookups and deletes lowercase the key; the group keeps
        /// the text as given.
        /// </summary>
        public void AddToken(string token)
        {
            // For "Big|Large" the keys "big" and "large" both map to "Big|Large".
            string[] words = token.ToLower().Split('|');
            for (int f = 0; f < words.Count(); f++)
            {
                // A word already present is removed and re-added so it points to this newer group;
                // Hashtable.Add would throw on a duplicate key.
                if (tokendb.ContainsKey(words[f]))
                {
                    tokendb.Remove(words[f]);
                    tokendb.Add(words[f], token);
                }
                else
                {
                    tokendb.Add(words[f], token);
                }
            }
            SaveToken();
        }

        public void DeleteToken(string token)
        {
            // Each word is removed by key alone, whatever group it maps to, so the group's other
            // words stay.
            token = token.ToLower();
            string[] words = token.Split('|');
            for (int f = 0; f < words.Count(); f++)
            {
                if (tokendb.ContainsKey(words[f]))
                {
                    tokendb.Remove(words[f]);
                }
            }
            SaveToken();
        }

        public string GetToken(string key)
        {
            // An empty key returns null here, before ToCharArray(0, 1) would throw on it.
            if (key == "") { return null; }
            bool isuppercase = false;

            // Only ASCII A to Z counts as capitalized: key "Big" with group "big|large" returns
            // "Big|Large", while "big" returns the stored group unchanged.
            if (isUpper(key.ToCharArray(0, 1)[0]))
            {
                isuppercase = true;
            }
            key = key.ToLower();

            if (isuppercase == false)
            {
                if (tokendb.ContainsKey(key))
                {
                    return tokendb[key].ToString();
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if (tokendb.ContainsKey(key) == false) return null;

                string k = tokendb[key].ToString();
                if (k == null) return null;
                string[] thes = tokendb[key].ToString().Split('|');
                for(int f =0; f < thes.Length;f++)
                {
                    string thek = thes[f];
                    // An empty entry, as from "a||b", makes Substring throw; the catch leaves that
                    // entry as it is.
                    try
                    {
                        thes[f] = thek.Substring(0, 1).ToUpper() + thek.Substring(1, thek.Length - 1);
                    }
                    catch { }
                }
                return string.Join("|", thes);
            }
        }

        /// <summary>
        /// Same as DeleteToken but without writing the file.
        /// </summary>
        public void RemoveTokens(string token)
        {
            token = token.ToLower();
            string[] words = token.Split('|');
            for (int f = 0; f < words.Count(); f++)
            {
                if (tokendb.ContainsKey(words[f]))
                {
                    tokendb.Remove(words[f]);
                }
            }
        }

        /// <summary>
        /// Returns each distinct group once, as a key with an empty-string value, since many words
        /// share one group.
        /// </summary>
        public Hashtable GetTokensList()
        {
            Hashtable list = new Hashtable();
            ArrayList namelist = new ArrayList(tokendb.Keys);
            for (int f = 0; f < namelist.Count; f++)
            {
                string k = (string)namelist[f];
                string s = (string)tokendb[k];
                if (list.ContainsKey(s) == false)
                {
                    list.Add(s, "");
                }
            }
            return list;
        }

        private bool isUpper(char ch)
        {
            if (ch >= 'A' && ch <= 'Z') return true;
            return false;
        }

        /// <summary>
        /// Empties only the in-memory table; the file changes at the next SaveToken.
        /// </summary>
        internal void Clear()
        {
            tokendb.Clear();
        }
    }
}
