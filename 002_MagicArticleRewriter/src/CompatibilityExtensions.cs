using System;
using System.Collections.Generic;

namespace MagicArticleRewriter
{
    internal static class CompatibilityExtensions
    {
        /// <summary>
        /// JavaScript-style Array.splice
        /// </summary>
        public static List<T> Splice<T>(this List<T> input, int start, int count, params T[] objects)
        {
            var ret = input.GetRange(start, count);
            input.RemoveRange(start, count);
            input.InsertRange(start, objects);
            return ret;
        }

        /// <summary>
        /// Java-style String.substring
        /// </summary>
        public static string JavaSubstring(this string s, int begin, int end)
        {
            // end is exclusive: "hello".JavaSubstring(1,3) gives "el". An end before begin throws.
            return s.Substring(begin, end - begin);
        }

    }

    /// <summary>
    /// Class representing one diff operation.
    /// </summary>
    public class Diff
    {
        /// <summary>
        /// One of: INSERT, DELETE or EQUAL.
        /// </summary>
        public Operation operation;
        /// <summary>
        /// The text associated with this diff operation.
        /// </summary>
        public string text;

        /// <summary>
        /// Constructor.  Initializes the diff with the provided values.
        /// </summary>
        /// <param name="operation">One of INSERT, DELETE or EQUAL.</param>
        /// <param name="text">The text being applied.</param>
        public Diff(Operation operation, string text) {
            // Construct a diff with the specified operation and text.
            this.operation = operation;
            this.text = text;
        }

        /// <summary>
        /// Display a human-readable version of this Diff.
        /// </summary>
        /// <returns>text version</returns>
        public override string ToString() {
            // Newlines are shown as a pilcrow so each diff prints on one line.
            string prettyText = this.text.Replace('\n', '¶');
            return "Diff(" + this.operation + ",\"" + prettyText + "\")";
        }

        /// <summary>
        /// Is this Diff equivalent to another Diff?
        /// </summary>
        /// <param name="obj">Another Diff to compare against.</param>
        /// <returns>true or false.</returns>
        public override bool Equals(Object obj) {
            // If parameter is null return false.
            if (obj == null) {
                return false;
            }
            Diff other = obj as Diff;
            // If parameter cannot be cast to Diff return false.
            if ((Object) other == null) {
                return false;
            }
            return other.operation == operation && other.text == text;
        }

        /// <summary>
        /// Typed overload with the same comparison, so callers holding a Diff need no cast.
        /// </summary>
        public bool Equals(Diff obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            return obj.operation == operation && obj.text == text;
        }

        public override int GetHashCode() {
            // Built from the same two fields Equals compares, so equal diffs hash alike.
            return text.GetHashCode() ^ operation.GetHashCode();
        }
    }
}
