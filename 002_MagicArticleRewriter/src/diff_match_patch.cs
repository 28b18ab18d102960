using System.Collections.Generic;
using System.Linq;

namespace MagicArticleRewriter
{
    /// <summary>The diff that the spun figure compares two rewrites with, handed on to the DiffMatchPatch package.</summary>
    public class diff_match_patch
    {
        private readonly DiffMatchPatch.diff_match_patch dmp = new DiffMatchPatch.diff_match_patch();

        /// <summary>A diff sped up by first matching whole lines, then refined within the changed lines.</summary>
        public List<Diff> diff_lineMode(string text1, string text2)
        {
            return dmp.diff_main(text1, text2, true)
                .Select(d => new Diff((Operation)System.Enum.Parse(typeof(Operation), d.operation.ToString()), d.text))
                .ToList();
        }
    }
}
