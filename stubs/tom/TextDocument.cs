// Stand-in for the RichEdit text object model (tom: ITextDocument, ITextRange, ITextSelection),
// a Windows component that Mono lacks: the selection calls the code makes, done over a
// RichTextBox, so that each move shows as the box's selection.
using System;
using System.Windows.Forms;

namespace tom
{
    public interface ITextRange
    {
        int Start { get; set; }
        int End { get; set; }
        string Text { get; }
        int MoveStart(int Unit, int Count);
        int MoveEnd(int Unit, int Count);
        int Expand(int Unit);
        int MoveStartUntil(ref object Cset, int Count);
        int MoveEndUntil(ref object Cset, int Count);
    }

    public interface ITextSelection : ITextRange
    {
    }

    public interface ITextDocument
    {
        ITextSelection Selection { get; }
    }

    /// <summary>The document of one RichTextBox; its Selection is the box's selection.</summary>
    public class TextDocument : ITextDocument
    {
        private readonly TextSelection selection;

        public TextDocument(RichTextBox box)
        {
            selection = new TextSelection(box);
        }

        public ITextSelection Selection
        {
            get { return selection; }
        }
    }

    /// <summary>Units: 1 = character, 2 = word. A character set is a string of characters, or 8 for white space.</summary>
    public class TextSelection : ITextSelection
    {
        private const int tomWord = 2;
        private const int C1_SPACE = 8;
        private readonly RichTextBox box;

        public TextSelection(RichTextBox box)
        {
            this.box = box;
        }

        private string All
        {
            get { return box.Text; }
        }

        public int Start
        {
            get { return box.SelectionStart; }
            set { Set(value, Math.Max(value, End)); }
        }

        public int End
        {
            get { return box.SelectionStart + box.SelectionLength; }
            set { Set(Math.Min(value, Start), value); }
        }

        public string Text
        {
            get { return box.SelectedText; }
        }

        private void Set(int start, int end)
        {
            int length = All.Length;
            start = Math.Max(0, Math.Min(start, length));
            end = Math.Max(start, Math.Min(end, length));
            box.Select(start, end - start);
        }

        public int MoveStart(int Unit, int Count)
        {
            int old = Start;
            Start = old + Count;
            return Start - old;
        }

        public int MoveEnd(int Unit, int Count)
        {
            int old = End;
            End = old + Count;
            return End - old;
        }

        /// <summary>Widens the selection to whole words, each word with the white space after it.</summary>
        public int Expand(int Unit)
        {
            if (Unit != tomWord || All.Length == 0)
                return 0;
            string text = All;
            int start = Start, end = End;
            int first = Math.Min(start, text.Length - 1);
            int last = end > start ? end - 1 : first;
            int newStart = WordStart(text, first), newEnd = WordEnd(text, last);
            Set(newStart, newEnd);
            return (newEnd - newStart) - (end - start);
        }

        private static int Kind(char c)
        {
            if (char.IsWhiteSpace(c)) return 0;
            return char.IsLetterOrDigit(c) || c == '_' || c == '\'' ? 1 : 2;
        }

        private static int WordStart(string text, int p)
        {
            while (p > 0 && Kind(text[p]) == 0)
                p--;
            if (Kind(text[p]) == 1)
                while (p > 0 && Kind(text[p - 1]) == 1)
                    p--;
            return p;
        }

        private static int WordEnd(string text, int p)
        {
            if (Kind(text[p]) == 1)
                while (p < text.Length && Kind(text[p]) == 1)
                    p++;
            else if (Kind(text[p]) == 2)
                p++;
            while (p < text.Length && Kind(text[p]) == 0)
                p++;
            return p;
        }

        private static bool InSet(object cset, char c)
        {
            if (cset is int && (int)cset == C1_SPACE)
                return char.IsWhiteSpace(c);
            return cset != null && cset.ToString().IndexOf(c) >= 0;
        }

        /// <summary>
        /// Looks up to Count characters from the end that moves (backwards when Count is negative) for one of
        /// Cset; the end stops next to it. Gives the characters moved plus one for the match (signed as Count),
        /// or 0 and no move when none is found.
        /// </summary>
        private int Until(object cset, int count, bool moveStart)
        {
            string text = All;
            int from = moveStart ? Start : End;
            int step = count < 0 ? -1 : 1;
            for (int k = 0; k < Math.Abs(count); k++)
            {
                int p = step > 0 ? from + k : from - k - 1;
                if (p < 0 || p > text.Length)
                    return 0;
                // Past the last character stands the story's final paragraph mark, as in RichEdit.
                if (InSet(cset, p < text.Length ? text[p] : '\r'))
                {
                    int to = step > 0 ? p : p + 1;
                    if (moveStart)
                        Start = to;
                    else
                        End = to;
                    return step * (k + 1);
                }
            }
            return 0;
        }

        public int MoveStartUntil(ref object Cset, int Count)
        {
            return Until(Cset, Count, true);
        }

        public int MoveEndUntil(ref object Cset, int Count)
        {
            return Until(Cset, Count, false);
        }
    }
}
