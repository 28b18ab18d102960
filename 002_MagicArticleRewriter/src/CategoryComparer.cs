/*
 * Orders objects by the length of their ToString text, longest first, for non-generic sorts such
 * as ArrayList.Sort.
 */
using System.Collections;

namespace MagicArticleRewriter
{
    public class CategoryComparer : IComparer
    {
        public CategoryComparer()
        {
        }

        int IComparer.Compare(object x, object y)
        {
            // "abcd" sorts before "ab"; equal lengths tie.
            if (x.ToString().Length > y.ToString().Length)
            {
                return -1;
            }
            else if (x.ToString().Length == y.ToString().Length)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }
}
