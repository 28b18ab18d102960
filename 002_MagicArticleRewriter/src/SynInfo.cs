using System;
using System.Collections;
using System.Collections.Generic;

namespace MagicArticleRewriter
{
    /// <summary>
    /// The SynInfo class acts as a hashtable for synonym lookups.
    /// </summary>
    public class SynInfo : Hashtable
    {
        internal ArrayList syn_keys = new ArrayList();

        public void AddSyn(string key, string value)
        {
            if (!this.ContainsKey(key))
            {
                this.Add(key, value);
                if (key.Contains(" "))
                {
                    // Only keys containing a space are tracked here, so single words never show up
                    // in GetSynKeys; a duplicate key is ignored entirely, keeping the first value.
                    this.syn_keys.Add(key);
                }
            }
        }
        /// <summary>
        /// GetSynKeys returns all keys in the Sysinfo object that contain
        /// a space (meaning multiple words) so that they can be used to
        /// find/replace keywords prior to narrowing things down to a
        /// single word to lookup.
        /// </summary>
        public ArrayList GetSynKeys()
        {
            // The list is sorted in place on every call, and the caller receives the same
            // instance, not a copy.
            syn_keys.Sort(new CategoryComparer());
            return syn_keys;
        }
        private bool isUpper(char ch)
        //Description : check ch is upper case character
        {
            // Only ASCII A-Z count as capitals, so an accented capital letter leaves the output
            // uncapitalized.
            if (ch >= 'A' && ch <= 'Z')
                return true;
            return false;
        }
        /// <summary>
        /// Gets the synonym by key
        /// </summary>
        /// <param name="key">word</param>
        public System.Collections.ArrayList GetSyn(string key)
        {
            if (key == "" || key == null)
                return null;
            bool upper = false;

            if (isUpper(key.ToCharArray(0, 1)[0]))
            {
                upper = true;
            }
            key = key.ToLower();
            if (this.ContainsKey(key))
            {
                string syns_str = this[key].ToString();
                // A leading separator is dropped so the first split does not produce an empty
                // alternative; an empty stored value would throw here.
                if (syns_str.Substring(0, 1) == "|")
                {
                    syns_str = syns_str.Substring(1, syns_str.Length - 1);
                }

                // Each '&' group is one sense; with more than one, a dashed separator follows
                // every group, including the last.
                ArrayList syns = new ArrayList(syns_str.Split('&'));
                ArrayList output = new ArrayList();
                if (syns.Count == 1)
                {
                    output.AddRange(syns[0].ToString().Split('|'));
                }
                else
                {
                    for (int i = 0; i < syns.Count; ++i)
                    {
                        output.AddRange(syns[i].ToString().Split('|'));
                        output.Add("----------------");
                    }
                }
                if (upper)
                {
                    for (int i = 0; i < output.Count; ++i)
                    {
                        string x = output[i].ToString();
                        // An empty alternative makes Substring throw, and it is left unchanged.
                        try
                        {
                            output[i] = x.Substring(0, 1).ToUpper() + x.Substring(1, x.Length - 1);
                        }
                        catch { }
                    }
                }
                return output;
            } 
            else
            {
                return null;
            }
        }
    }
}
