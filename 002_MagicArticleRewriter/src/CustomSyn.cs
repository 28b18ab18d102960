/*
 * Keeps a table of lowercase words, each mapped to its synonyms as one pipe-joined string, and
 * saves it as a binary file named mar.woc in MainWindow.apppath. LoadSyn fills the table from that
 * file. The add and delete methods change the table and usually save the whole table straight
 * after. getsyn reads a word's synonyms back and matches a leading capital letter. The autosave
 * flag is shared: when it is false, addword, addsyn and addvalue skip saving, but delsyn and
 * delword still call SaveSyn.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
	
namespace MagicArticleRewriter
{
	
	public class CustomSyn
	{
	    /// <summary>
	    /// Holds key to "a|b|c" strings. addword stores "" for a word that has no synonyms yet.
	    /// </summary>
	    private Hashtable syndb = new Hashtable();
		public bool autosave = true;

		/// <summary>
		/// Lets deserialization build only Hashtable and string by full type name; any other type
		/// stops the load with a SerializationException.
		/// </summary>
		private sealed class SynBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(Hashtable).FullName || typeName == typeof(string).FullName)
				{
					return Type.GetType(typeName);
				}
				throw new SerializationException("Unexpected type: " + typeName);
			}
		}
		
		public void LoadSyn()
		{
            // OpenOrCreate makes a first run create an empty file. Deserializing it fails, and the
            // catch leaves syndb as it was. A file with words that can't be read is shown, and
            // adding no longer saves, so the words in it are not written over.
            FileStream fs = new FileStream(MainWindow.apppath + "\\mar.woc", FileMode.OpenOrCreate, FileAccess.Read);
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new SynBinder();
                try
                {
                    syndb = (Hashtable)bf.Deserialize(fs);
                }
                catch (Exception ex)
                {
                    if (fs.Length > 0)
                    {
                        autosave = false;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            finally
            { fs.Close(); }
		}
		
		public void SaveSyn()
		{
			// FileMode.Create empties an existing file first, so every save writes the whole table
			// again.
			FileStream fs = new FileStream(MainWindow.apppath + "\\mar.woc", FileMode.Create, FileAccess.Write);

	        try
	        {
	            BinaryFormatter bf = new BinaryFormatter();
	            bf.Serialize(fs, syndb);
	        }
	        finally
	        { fs.Close(); }
		}
		
		/// <summary>
		/// Links the new pair with the key's existing group. Example: with big = "large",
		/// addsyn("big","huge") makes big = "large|huge", huge = "big|large", and appends huge to
		/// large's list.
		/// </summary>
		public void addsyn(string key, string value)
		{
			if (key == "" || value == "" || key == null) return;
			
			key = key.ToLower();
			value = value.ToLower();
			
			if (syndb.ContainsKey(key))
			{
				// vals is read before value is appended, so both loops below cover only key's
				// earlier synonyms; an empty list from addword gives none.
				string v = syndb[key].ToString();
				string[] vals = v.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
				int vcount = vals.Count();
				addvalue(key, value);
				// A value that already has an entry keeps its own list and only gains links from
				// key's earlier synonyms.
				if (!syndb.ContainsKey(value))
				{
					addvalue(value, key);
					for (int i = 0; i < vcount; i++)
					{
						addvalue(value, vals[i]);
					}
				}
				for (int i = 0; i < vcount; i++)
				{
					addvalue(vals[i], value);
				}
			}
			else
			{
				addvalue(key, value);
				addvalue(value, key);
				// inspect for values that have key
				if (value != key)
				{
					// If value equals key, addvalue stores nothing, so syndb[value] might not
					// exist; the check avoids reading it. Otherwise the new key also takes all of
					// value's synonyms, and addvalue skips key itself.
					string v = syndb[value].ToString();
					string[] vals = v.Split('|');
					int vcount = vals.Count();
					for (int i = 0; i < vcount; i++)
					{
						addvalue(key, vals[i]);
					}
				}
			}
			if (autosave)
			{
				SaveSyn();
			}
		}

        /// <summary>
        /// Appends one direction only (key gets value). It ignores self-links and values already in
        /// the list, and with autosave on it saves even when nothing was added.
        /// </summary>
        private void addvalue(string key, string value)
        {
            key = key.ToLower();
            value = value.ToLower();

            if (key == "") return;

            if (key != value)
            {
                if (syndb.ContainsKey(key))
                {
                    string cstr = syndb[key].ToString();
                    if (!cstr.Split('|').Contains(value))
                    {
                        syndb.Remove(key);
                        // An empty entry from addword is replaced, not given a leading pipe.
                        if (cstr == "")
                        {
                            syndb.Add(key, value);
                        }
                        else
                        {
                            syndb.Add(key, cstr + "|" + value);
                        }
                    }
                }
                else
                {
                    syndb.Add(key, value);
                }
                if (autosave)
                {
                    SaveSyn();
                }
            }
        }
		
		/// <summary>
		/// Returns null for an empty key or an unknown word. Example: "Big" gives ["Large","Huge"],
		/// because only an ASCII A–Z first letter turns capitalising on.
		/// </summary>
		public ArrayList getsyn(string key)
		{
			if (key == "" || key == null) return null;
			bool upper = false;
			if (isUpper(key.ToCharArray(0, 1)[0]))
			{
				upper = true;
			}
	
			key = key.ToLower();
			
			if (syndb.ContainsKey(key))
			{
				ArrayList At = new ArrayList(syndb[key].ToString().Split('|'));
				if (upper)
				{
					for (int i = 0; i < At.Count; i++)
					{
						string nc = At[i].ToString();
                        // An empty synonym makes Substring(0, 1) throw; the catch leaves that item
                        // as it is.
                        try
                        {
                            At[i] = nc.Substring(0, 1).ToUpper() + nc.Substring(1, nc.Length - 1);
                        }
                        catch
                        { }
					}
				}
				return At;
			}
			else
			{
				return null;
			}
		}
		
        /// <summary>
        /// Removes value from key's list only, so value's own list still names key.
        /// </summary>
        public void delsyn(string key, string value)
        {
            key = key.ToLower();
            value = value.ToLower();

            if (value == "") return;

            if (syndb.ContainsKey(key))
            {
                string cstr = syndb[key].ToString();
                cstr = string.Join("|", cstr.Split('|').Where(s => s != value).ToArray());
                if (cstr != "")
                {
                    // These steps remove separators that empty items leave behind, at the start,
                    // the end or doubled in the middle.
                    cstr = cstr.Replace("||", "|");
                }

                if (cstr != "")
                {
                    if (cstr.Substring(0, 1) == "|")
                    {
                        cstr = cstr.Substring(1, cstr.Length - 1);
                    }
                }

                if (cstr != "")
                {
                    if (cstr.Substring(cstr.Length - 1, 1) == "|")
                    {
                        cstr = cstr.Substring(0, cstr.Length - 1);
                    }
                }

                // Unlike addword, a list that becomes empty drops the word from the table
                // altogether.
                syndb.Remove(key);
                if (cstr != "")
                {
                    syndb.Add(key, cstr);
                }
                SaveSyn();
            }
        }
		
		/// <summary>
		/// Only the word's own entry goes; other words' lists still name it.
		/// </summary>
		public void delword(string key)
		{
			key = key.ToLower();
			if (syndb.ContainsKey(key))
			{
				syndb.Remove(key);
				SaveSyn();
			}
		}
		
		/// <summary>
		/// An existing word keeps its synonyms untouched.
		/// </summary>
		public void addword(string key)
		{
			key = key.ToLower();
			if (!syndb.ContainsKey(key))
			{
				syndb.Add(key, "");
				if (autosave)
					SaveSyn();
			}
		}
				
		public ArrayList GetWordsList()
		{
			ArrayList ka = new ArrayList(syndb.Keys);
				
			// Uses the default string comparison, so the order depends on the current culture.
			ka.Sort();
			return ka;
		}
		private bool isUpper(char ch)
		{
			if (ch >= 'A' && ch <= 'Z') return true; else return false;
		}
		
		/// <summary>
		/// Empties the table in memory only; nothing is saved until the next save call.
		/// </summary>
		internal void Clear()
		{
			syndb.Clear();
		}
	}
}
