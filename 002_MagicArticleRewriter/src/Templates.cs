/*
 * Holds a table of keyword columns parsed from semicolon-separated lines: the first line supplies
 * the column names and each later line adds one value per column. Names sit in one array and
 * values in a parallel list of lists, one list per name, so SetTemplates has to run before the
 * value lookups, which check indexes only against the name count.
 */
using System;
using System.Collections; 
using System.Windows.Forms;

namespace MagicArticleRewriter
{
    class Templates
    {
        #region SET VARIABLES

        #region COLUMNS

        ArrayList columns = new ArrayList();

        #endregion

        string[] columnnames;

        #endregion 

        #region SET COLUMN NAMES

        public void SetColumnNames(string[] str)
        {
            columnnames = str;
            // Dropping the old values keeps the value lists from going out of step with the new
            // names.
            columns.Clear();
        }

        #endregion 

        #region GET COLUMN COUNT

        public int Count()
        {

            if (columnnames != null)
            {
                return columnnames.Length;
            }
            else
            {
                return 0;
            }
        }

        #endregion 

        #region GET COLUMN NAME

        public string getColumnName(int index)
        {

            if (columnnames != null)
            {
                return columnnames[index];
            }
            else
            {
                return "";
            }
        }

        #endregion

        #region SET TEMPLATES

        public void SetTemplates(ArrayList al)
        {
            // The first entry is the header; "noun;verb" gives column 0 named noun and column 1
            // named verb.
            string s = al[0].ToString();

            SetColumnNames(s.Split(';'));

            if (columnnames.Length < 1)
            {
                MessageBox.Show("The file does not contain keywords data!\r\nThe file should contain lines with Comma(;) delimiter", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            for (int i = 0; i < Count(); i++)
            {
                columns.Add(new ArrayList());
            }
            // Data lines start at index 1; with two columns, "cat;run;extra" puts cat in column 0
            // and run in column 1, and AddToColumn drops extra because there is no column 2.
            for (int i = 1; i < al.Count; i++)
            {
                string[] words = al[i].ToString().Split(';');
                for (int j = 0; j < words.Length; j++)
                {
                    AddToColumn(j, words[j]);
                }
            }
        }

        #endregion

        #region ADD TO COLUMN

        public void AddToColumn(int colid, string value)
        {
            // Empty cells are skipped, so columns can end up holding different numbers of values.
            if (colid >= Count() || value == "") return;
           
            ((ArrayList)columns[colid]).Add(value);
        }

        #endregion

        #region GET COLUMNS VALUES COUNT

        public int ValuesCount(int colid)
        {
            if (colid >= Count()) return 0;
            
            return ((ArrayList)columns[colid]).Count;
        }
        #endregion
        
        #region GET COLUMN VALUE


        public string GetColValue(int colid, int valueid)
        {
            if(colid >= Count()) return "";
            // An index at or past the end gives an empty string instead of throwing.
            if (valueid >= ((ArrayList)columns[colid]).Count) return "";
            return ((ArrayList)columns[colid])[valueid].ToString();
        }
        #endregion

        #region GET COLUMN ID

        public int GetColumnID(string column_name)
        {

            for (int i = 0; i < Count(); i++)
            {
                if (columnnames[i] == column_name)
                {
                    return i;
                }
            }
            // Returns -1 for a name not in the header; matching is exact and case-sensitive.
            return -1;
        }

        #endregion 

    }
}
