using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
namespace MagicArticleRewriter
{
    class ObjCompare : IComparer
    {
        #region SET VARIABLES

        //Member field to hold current comparison type
        private ComparisonType compMethod;

        //Enumeration type for selecting comparison method (ID or Name)
        public enum ComparisonType { ID, Name };

        #endregion 

        public ComparisonType ComparisonMethod
        {
            get { return compMethod; }
            set { compMethod = value; }
        }

        public int Compare(object x, object y)
        {
            // Only the text before the first '|' is compared, by length, shortest first; an entry
            // without '|' is measured whole.
            string[] s1 = x.ToString().Split('|');
            string[] s2 = y.ToString().Split('|');

            return s1[0].Length.CompareTo(s2[0].Length);
        }
    }
}
