using System.Collections.Generic;
using System.Linq;

namespace MagicArticleRewriter
{
    /// <summary>The diff that the spun figure compares two rewrites with, handed on to the DiffMatchPatch package.</summary>
    public class diff_match_patch : DiffMatchPatch.diff_match_patch
    {
        /// <summary>A diff of whole lines: each piece is one or more lines, equal or changed.</summary>
        public List<Diff> diff_lineMode(string text1, string text2)
        {
            object[] lines = diff_linesToChars(text1, text2);
            List<DiffMatchPatch.Diff> diffs = diff_main((string)lines[0], (string)lines[1], false);
            diff_charsToLines(diffs, (IList<string>)lines[2]);
            return diffs
                .Select(d => new Diff((Operation)System.Enum.Parse(typeof(Operation), d.operation.ToString()), d.text))
                .ToList();
        }
    }
}
