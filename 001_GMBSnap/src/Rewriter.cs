/*
 * Expands spintax in text: groups such as {a|b|c} are resolved innermost-first, to a random option
 * or to the first one, until no brace group remains. Rewrite is the full pipeline. It spins the
 * text, puts a freshly spun anchor phrase in place of each [genanchor], substitutes LastLink for
 * [prevlink], and puts one spun keyword in place of every [keyword]. All random choices come from
 * one shared static generator, and every use of it takes a lock on that generator.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
namespace GMBSnap
{
    public class Rewriter
    {
        /// <summary>
        /// Seeded from the current millisecond, so the seed is always between 0 and 999. Random is
        /// not thread-safe, so the instance also serves as the lock object.
        /// </summary>
        static Random random = new Random(DateTime.Now.Millisecond);
        /// <summary>
        /// Lets [spin]...[/spin] stand in for braces; only _Rewrite applies these two patterns.
        /// </summary>
        private static Regex regstartspin = new Regex(@"\[spin\]", RegexOptions.Compiled);
        private static Regex regendspin = new Regex(@"\[/spin\]", RegexOptions.Compiled);
        /// <summary>
        /// Matches only brace groups with no braces inside, so nested spintax resolves inside-out.
        /// For "{a|{b|c}}", the first pass turns "{b|c}" into "b" or "c", and the next pass
        /// resolves the resulting "{a|b}" or "{a|c}".
        /// </summary>
        private static Regex spin = new Regex(@"\{[^{}]+\}", RegexOptions.Compiled);
        private static char[] separator = new char[] { '|' };
        /// <summary>
        /// Rewrite leaves [keyword] untouched while this is null or empty.
        /// </summary>
        public static string[] keywords;

        public static string RandomLinks = "";

        public static string LastLink = "";

        /// <summary>
        /// Works like _Rewrite, but [spin] tags are not converted, so only braces are spun.
        /// </summary>
        public string _Rewrite1(string _text, bool firstonly)
        {
            lock (random)
                random.Next();

            if (_text == null)
                return null;

            StringBuilder temp = new StringBuilder(_text);
            // Every line break comes back as "\r\n" at the end, so a lone "\n" is output as
            // "\r\n"; a literal "%%%" in the input also comes out as a line break.
            temp.Replace("\r\n", "%%%");
            temp.Replace("\n", "%%%");
            string text = temp.ToString();

            MatchCollection m = spin.Matches(text, 0);
            // Each pass resolves the groups that are currently innermost and then searches again.
            // An unmatched "{" or "}" never matches, so the loop ends with it left in the text.
            while (m.Count > 0)
            {
                text = spin.Replace(
                    text,
                    delegate(Match _m)
                    {
                        // Strips the braces and splits on '|', keeping empty entries, so "{a||b}"
                        // has three options and may yield "".
                        string[] parts = _m.Value.Substring(1, _m.Value.Length - 2).Split(separator);
                        if (!firstonly)
                            lock (random)
                                return parts[random.Next(0, parts.Length)];
                        else
                            return parts[0];
                    }
                );
                m = spin.Matches(text, 0);
            }

            text = text.Replace("%%%", "\r\n");

            return text;
        }

        /// <summary>
        /// Spinning runs before the placeholder passes, so a placeholder chosen from a group such
        /// as "{[keyword]|x}" still gets replaced, while the inserted link text is never spun. Null
        /// input gives "" here, unlike _Rewrite.
        /// </summary>
        public static string Rewrite(string text, bool firstonly)
        {
            if (text == null)
                return "";

            text = _Rewrite(text, firstonly);

            int linkIndex = text.IndexOf("[genanchor]");
            string ganchor;
            while (linkIndex != -1)
            {
                // 11 is the length of "[genanchor]". The search restarts from the start, and each
                // occurrence gets its own random anchor.
                text = text.Remove(linkIndex, 11);
                ganchor = _Rewrite(genanchor, false);
                text = text.Insert(linkIndex, ganchor);

                linkIndex = text.IndexOf("[genanchor]");
            }

            text = text.Replace("[prevlink]", LastLink);

            if (keywords != null && keywords.Length != 0)
            {
                int keywordIndex = text.IndexOf("[keyword]");
                if (keywordIndex != -1)
                {
                    // One keyword is picked per call, from the shared generator so that calls in
                    // quick succession vary, and every [keyword] in a text gets the same entry,
                    // though each copy is spun on its own. With keywords null or empty, the
                    // placeholder stays as is.
                    int keywordNum;
                    // The bounds check above keeps Next(0, Length) from getting an empty range.
                    lock (random)
                        keywordNum = random.Next(0, keywords.Length);
                    string currkeyword = keywords[keywordNum];

                    while (keywordIndex != -1)
                    {
                        // 9 is the length of "[keyword]".
                        text = text.Remove(keywordIndex, 9);
                        text = text.Insert(keywordIndex, _Rewrite(currkeyword, false));

                        keywordIndex = text.IndexOf("[keyword]");
                    }
                }
            }

            return text;
        }

        public static string _Rewrite(string text, bool firstonly)
        {
            // Draws and discards one value on every call, advancing the shared sequence.
            lock (random)
                random.Next();

            if (text == null)
                return null;

            text = text.Replace("\r\n", "%%%");
            text = text.Replace("\n", "%%%");

            text = regstartspin.Replace(text, "{");
            text = regendspin.Replace(text, "}");

            MatchCollection m = spin.Matches(text, 0);
            while (m.Count > 0)
            {
                text = spin.Replace(
                    text,
                    delegate(Match _m)
                    {
                        string[] parts = _m.Value.Substring(1, _m.Value.Length - 2).Split(separator);

                        if (!firstonly)
                            lock (random)
                                return parts[random.Next(0, parts.Length)];
                        else
                            return parts[0];
                    }
                );
                m = spin.Matches(text, 0);
            }

            text = text.Replace("%%%", "\r\n");

            return text;
        }

        /// <summary>
        /// Splits only on "\r\n" and drops empty lines, so "a\r\n\r\nb" yields "a" or "b". Text
        /// that uses bare "\n" stays a single line.
        /// </summary>
        public static string GetRandomLink(string links)
        {
            if (links == null) return "";
            string[] lines = links.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0) return "";
            lock (random)
                return lines[random.Next(0, lines.Length)];
        }

        #region Backup
        /// <summary>
        /// A single spintax group that Rewrite spins afresh for each [genanchor]. Phrases listed
        /// more than once, such as "link" and "source", are picked proportionally more often.
        /// </summary>
        public static string genanchor = @"{link|more|source|Bonuses|Go Here|Ongoing|read on|sources|webpage|website|Continue|homepage|Our site|web page|web site|Continued|Full File|Full Post|Home Page|home-page|main page|More Help|More Info|More Tips|next page|Read More|Read This|resources|This Site|Click Here|Continuing|Full Guide|Going Here|Learn More|More hints|Full Record|Full Report|Full Review|Full Survey|linked site|our website|Full Article|Full Content|Full Posting|keep reading|Look At This|More Bonuses|More methods|More Support|Related Site|similar site|stay with me|This Webpage|this website|Clicking Here|Discover More|Find Out More|Full Document|Full Write-up|Get More Info|Get the facts|helpful hints|internet site|More Material|Read Far more|relevant site|This Web page|This Web site|This Web-site|Visit Website|article source|Check This Out|Full Statement|linked webpage|linked website|more resources|Read Alot more|Read Even more|Read More Here|Read Much more|Suggested Site|Additional Info|Click That Link|Click This Link|Extra resources|Go At this site|Learn Alot more|Learn Even more|Learn More Here|linked web page|linked web site|linked web-site|Read A lot more|related webpage|related website|similar webpage|similar website|visit this link|click for source|Continue Reading|Learn Additional|More Information|More suggestions|Read Full Report|Read This method|Recommended Site|related web page|related web site|related web-site|relevant webpage|relevant website|similar web page|similar web site|similar web-site|Going Listed here|helpful resources|Read Full Article|relevant web page|relevant web site|source|visit site|visit|.. read more|link|read|source|active|address|Anchor|anonymous|best site|blog|blog url|browse|check it out|check this out|click|click here|click here!|click here.|clicking here|company website|continue|continue reading this..|download|external link|front page|go|go here|go to website|go!!|great site|here|here.|home|home page|homepage|how much is yours worth?|hyperlink|image source|internet|john|learn more|link|main page|more|more info|more information|more..|more...|more|moved here|my company|my website|news|no title|official site|official website|online|original site|other|read|read here|read more|read more...|read this|redirected|reference|resource|review|see here|see page|site|site internet|site oficial|site web|sites|source|the|their website|this|this link|this one|this site|this website|to learn more|twitter|u rl|url|us|via|view|view publisher site|view site...|view website|visit|visit this site|visit here|visit homepage|visit our website|visit site|visit the site|visit the website|visit their website|visit this page|visit website|visite site|web|web link|web site|webblog|webpage|website|website link|websites|yes}";
        #endregion

    }
}
