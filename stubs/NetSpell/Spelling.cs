// Stand-in for NetSpell's Spelling (see WordDictionary.cs): checks each word of Text against the
// dictionary and shows each unknown one with its nearest dictionary words (Replace, Ignore,
// Delete), raising ReplacedWord and DeletedWord as it changes Text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetSpell.SpellChecker.Dictionary;

namespace NetSpell.SpellChecker
{
    public class SpellingEventArgs : EventArgs
    {
        public SpellingEventArgs(string word, int wordIndex, int textIndex)
        {
            Word = word;
            WordIndex = wordIndex;
            TextIndex = textIndex;
        }

        public string Word { get; private set; }
        public int WordIndex { get; private set; }
        public int TextIndex { get; private set; }
    }

    public class ReplaceWordEventArgs : SpellingEventArgs
    {
        public ReplaceWordEventArgs(string replacementWord, string word, int wordIndex, int textIndex)
            : base(word, wordIndex, textIndex)
        {
            ReplacementWord = replacementWord;
        }

        public string ReplacementWord { get; private set; }
    }

    public class Spelling : Component
    {
        public delegate void DeletedWordEventHandler(object sender, SpellingEventArgs e);
        public delegate void ReplacedWordEventHandler(object sender, ReplaceWordEventArgs e);

        public event DeletedWordEventHandler DeletedWord;
        public event ReplacedWordEventHandler ReplacedWord;

        private static readonly Regex wordPattern = new Regex(@"[A-Za-z]+(?:'[A-Za-z]+)*");

        public Spelling(IContainer container)
        {
            container.Add(this);
        }

        public WordDictionary Dictionary { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// Unlike NetSpell's SpellCheck, this one raises no MisspelledWord or EndOfText event and
        /// shows its own dialog for each unknown word.
        /// </summary>
        public void SpellCheck()
        {
            var ignored = new HashSet<string>();
            int position = 0;
            for (int wordIndex = 0; ; wordIndex++)
            {
                Match m = wordPattern.Match(Text, position);
                if (!m.Success)
                    return;
                position = m.Index + m.Length;
                if (Dictionary.Contains(m.Value) || ignored.Contains(m.Value))
                    continue;
                using (var dialog = new SuggestionForm(m.Value, Suggestions(m.Value)))
                {
                    DialogResult answer = dialog.ShowDialog();
                    if (answer == DialogResult.Cancel)
                        return;
                    // Ignore here skips the word for the rest of this run, as NetSpell's
                    // IgnoreAllWord does, rather than once, as its IgnoreWord does.
                    if (answer == DialogResult.Ignore)
                        ignored.Add(m.Value);
                    else if (answer == DialogResult.Abort)
                    {
                        Text = Text.Remove(m.Index, m.Length);
                        position = m.Index;
                        DeletedWord?.Invoke(this, new SpellingEventArgs(m.Value, wordIndex, m.Index));
                    }
                    else if (dialog.Replacement != m.Value)
                    {
                        Text = Text.Remove(m.Index, m.Length).Insert(m.Index, dialog.Replacement);
                        position = m.Index + dialog.Replacement.Length;
                        ReplacedWord?.Invoke(this, new ReplaceWordEventArgs(dialog.Replacement, m.Value, wordIndex, m.Index));
                    }
                }
            }
        }

        /// <summary>Dictionary words at most two edits from the word, nearest first, up to ten.</summary>
        public List<string> Suggestions(string word)
        {
            // NetSpell draws suggestions from its phonetic and near-miss rules, and its
            // Suggestions is a list that Suggest fills; this stub ranks dictionary words by edit
            // distance alone.
            string lower = word.ToLower();
            return Dictionary.Words
                .Where(w => Math.Abs(w.Length - lower.Length) <= 2)
                .Select(w => new { w, d = Distance(lower, w.ToLower()) })
                .Where(x => x.d <= 2)
                .OrderBy(x => x.d).ThenBy(x => x.w)
                .Take(10)
                .Select(x => char.IsUpper(word[0]) ? char.ToUpper(x.w[0]) + x.w.Substring(1) : x.w)
                .ToList();
        }

        private static int Distance(string a, string b)
        {
            int[] row = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int diagonal = row[0];
                row[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int above = row[j];
                    row[j] = Math.Min(Math.Min(row[j] + 1, row[j - 1] + 1), diagonal + (a[i - 1] == b[j - 1] ? 0 : 1));
                    diagonal = above;
                }
            }
            return row[b.Length];
        }

        /// <summary>The unknown word, its suggestions and a box for the replacement.</summary>
        private class SuggestionForm : Form
        {
            private readonly TextBox replacement = new TextBox { Name = "replacement", Location = new Point(10, 30), Width = 260 };
            private readonly ListBox suggestions = new ListBox { Name = "suggestions", Location = new Point(10, 60), Size = new Size(260, 120) };

            public SuggestionForm(string word, List<string> words)
            {
                Text = "Spell Check: " + word;
                ClientSize = new Size(380, 190);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterParent;
                Controls.Add(new Label { Text = "Not in dictionary: " + word, Location = new Point(10, 8), AutoSize = true });
                suggestions.Items.AddRange(words.ToArray());
                suggestions.SelectedIndexChanged += (s, e) => replacement.Text = (string)suggestions.SelectedItem;
                replacement.Text = words.Count > 0 ? words[0] : word;
                Controls.Add(replacement);
                Controls.Add(suggestions);
                AddButton("Replace", DialogResult.OK, 30);
                AddButton("Ignore", DialogResult.Ignore, 60);
                AddButton("Delete", DialogResult.Abort, 90);
                AddButton("Cancel", DialogResult.Cancel, 150);
            }

            public string Replacement
            {
                get { return replacement.Text; }
            }

            private void AddButton(string text, DialogResult result, int top)
            {
                var button = new Button { Name = text, Text = text, DialogResult = result, Location = new Point(285, top), Width = 85 };
                Controls.Add(button);
                if (result == DialogResult.OK)
                    AcceptButton = button;
                if (result == DialogResult.Cancel)
                    CancelButton = button;
            }
        }
    }
}
