/*
 * Turns the small HTML of a rich label into a tree of RichNode elements and text pieces in one
 * left-to-right pass. Parse keeps a current open element and a StringBuilder of pending text.
 * FlushText turns the pending text into a child of the current element before each tag or comment,
 * so children stay in document order. FindTagEnd cuts tags out and ParseTag reads them;
 * TryDecodeEntity decodes entities in text, and DecodeEntities does so in attribute values. After
 * the pass, SetLinkTexts walks the finished tree to give each link the text under it, and
 * CollapseSpaces then tidies that text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Draterio.Windows.Forms.v1.EntryLib.RichLabel
{
    /// <summary>
    /// An element or a piece of text of the markup.
    /// </summary>
    internal class RichNode
    {
        /// <summary>
        /// Lower-case tag name; null for text.
        /// </summary>
        public string Tag;
        /// <summary>
        /// Raw text of a text node, with entities already decoded and spaces not yet collapsed;
        /// null for elements.
        /// </summary>
        public string Text;
        /// <summary>
        /// In trees built by Parse, null only for the body root.
        /// </summary>
        public RichNode Parent;
        /// <summary>
        /// Set only on an a element that has an href; the same object is also added to the Links
        /// list passed to Parse.
        /// </summary>
        public ELRichLabelLink Link;
        /// <summary>
        /// Keys compare without case, so HREF and href are one attribute; a later duplicate
        /// overwrites an earlier one, and a flag written without a value is stored as an empty
        /// string.
        /// </summary>
        public readonly Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly List<RichNode> Children = new List<RichNode>();

        public string GetAttribute(string Name)
        {
            string MyValue;
            // Null means the attribute is absent; an attribute written with no value gives an
            // empty string, not null.
            return Attributes.TryGetValue(Name, out MyValue) ? MyValue : null;
        }
    }

    /// <summary>
    /// Reads the markup of an ELRichLabel, a small HTML: text whose spaces and line ends collapse
    /// to one space, &lt;br&gt;, &lt;p&gt;, &lt;div&gt;, &lt;center&gt;, &lt;b&gt;, &lt;i&gt;,
    /// &lt;u&gt;, &lt;font color size face&gt;, &lt;span&gt;, &lt;a href&gt;, &lt;img&gt;,
    /// &lt;table&gt;&lt;tr&gt;&lt;td&gt; (or th), comments and the entities &amp;lt; &amp;gt;
    /// &amp;amp; &amp;quot; &amp;apos; &amp;nbsp; &amp;#n; &amp;#xh;. Any element takes
    /// class="StyleName". Tags are not case sensitive; a tag left open is closed at the end, a
    /// closing tag without its opening tag is ignored, and a cell or row closes the previous one.
    /// </summary>
    internal static class RichMarkup
    {
        /// <summary>
        /// These elements never become the current element, so text and tags after them go to their
        /// parent even without a closing tag.
        /// </summary>
        private static readonly string[] EmptyTags = { "br", "img", "hr" };

        /// <summary>
        /// The element tree under a "body" root; each &lt;a href&gt; gets a link, listed in Links in
        /// document order.
        /// </summary>
        public static RichNode Parse(string Markup, List<ELRichLabelLink> Links)
        {
            RichNode MyRoot = new RichNode();
            MyRoot.Tag = "body";
            RichNode MyCurrent = MyRoot;
            StringBuilder MyText = new StringBuilder();
            // A null markup parses as empty, giving a body root with no children.
            string MyMarkup = Markup ?? String.Empty;
            int i = 0;
            while (i < MyMarkup.Length)
            {
                char MyChar = MyMarkup[i];
                // A '<' only starts a tag when a letter, '/' or '!' follows it; otherwise, as in
                // "a < b", it stays as text.
                if (MyChar == '<' && i + 1 < MyMarkup.Length && (Char.IsLetter(MyMarkup[i + 1]) || MyMarkup[i + 1] == '/' || MyMarkup[i + 1] == '!'))
                {
                    if (String.CompareOrdinal(MyMarkup, i, "<!--", 0, 4) == 0)
                    {
                        // An unclosed comment swallows the rest of the markup; the +3 steps past
                        // "-->".
                        int MyCommentEnd = MyMarkup.IndexOf("-->", i + 4, StringComparison.Ordinal);
                        FlushText(MyText, MyCurrent);
                        i = MyCommentEnd < 0 ? MyMarkup.Length : MyCommentEnd + 3;
                        continue;
                    }
                    int MyEnd = FindTagEnd(MyMarkup, i + 1);
                    // A tag with no closing '>' outside quotes, such as "<b class='x>", is kept as
                    // literal text up to the end, and the loop stops.
                    if (MyEnd < 0)
                    {
                        MyText.Append(MyMarkup, i, MyMarkup.Length - i);
                        break;
                    }
                    FlushText(MyText, MyCurrent);
                    // Inner is the text between '<' and '>', e.g. "font color=red" for "<font
                    // color=red>"; i then points past the '>'.
                    string MyInner = MyMarkup.Substring(i + 1, MyEnd - i - 1).Trim();
                    i = MyEnd + 1;
                    // Declarations such as <!DOCTYPE ...> are dropped without a node.
                    if (MyInner.StartsWith("!")) continue;
                    if (MyInner.StartsWith("/"))
                    {
                        string MyName = MyInner.Substring(1).Trim().ToLowerInvariant();
                        // A closing tag closes the nearest open element of that name together with
                        // every element opened inside it. If no such element is open, the tag
                        // changes nothing, and the root itself is never closed.
                        for (RichNode MyNode = MyCurrent; MyNode != null; MyNode = MyNode.Parent)
                        {
                            if (MyNode.Tag == MyName && MyNode != MyRoot)
                            {
                                MyCurrent = MyNode.Parent;
                                break;
                            }
                        }
                        continue;
                    }
                    // Both "<br/>" and "<img src=x />" lose the final '/' here; a space left
                    // before it is only trailing whitespace to ParseTag.
                    bool MySelfClosing = MyInner.EndsWith("/");
                    if (MySelfClosing) MyInner = MyInner.Substring(0, MyInner.Length - 1);
                    RichNode MyElement = ParseTag(MyInner);
                    // A new cell goes under the nearest open row of its table, which closes any
                    // cell still open; a new row goes under the nearest open table, closing the
                    // previous row. A p closes a p only when that p is the current element. Where
                    // no row or table is found, the element is added where it stands.
                    if (MyElement.Tag == "td" || MyElement.Tag == "th")
                        MyCurrent = FindOpen(MyCurrent, "tr", "table") ?? MyCurrent;
                    else if (MyElement.Tag == "tr")
                        MyCurrent = FindOpen(MyCurrent, "table", null) ?? MyCurrent;
                    else if (MyElement.Tag == "p" && MyCurrent.Tag == "p")
                        MyCurrent = MyCurrent.Parent;
                    // An a without href gets no link, so it is neither listed nor given link text.
                    if (MyElement.Tag == "a" && MyElement.GetAttribute("href") != null)
                    {
                        MyElement.Link = new ELRichLabelLink(MyElement.GetAttribute("href"));
                        Links.Add(MyElement.Link);
                    }
                    MyElement.Parent = MyCurrent;
                    MyCurrent.Children.Add(MyElement);
                    // Self-closing and empty elements are added as leaves; any other element
                    // becomes the current one until its closing tag or the end of the markup.
                    if (!MySelfClosing && Array.IndexOf(EmptyTags, MyElement.Tag) < 0) MyCurrent = MyElement;
                }
                else if (MyChar == '&')
                {
                    int MyLength;
                    char MyDecoded;
                    // For an entity that is not recognised, such as "&copy;" or a bare "&", only
                    // the '&' is kept as text and scanning goes on from the next character.
                    if (TryDecodeEntity(MyMarkup, i, out MyDecoded, out MyLength))
                    {
                        MyText.Append(MyDecoded);
                        i += MyLength;
                    }
                    else
                    {
                        MyText.Append(MyChar);
                        i++;
                    }
                }
                else
                {
                    MyText.Append(MyChar);
                    i++;
                }
            }
            // Text after the last tag is flushed here; elements still open are closed simply by
            // returning the root.
            FlushText(MyText, MyCurrent);
            // Link texts are gathered only now, when the tree is complete, since a link's text may
            // span several text nodes and nested elements.
            SetLinkTexts(MyRoot, null);
            // E.g. a link text of "\n  Read\n more " becomes "Read more".
            foreach (ELRichLabelLink MyLink in Links) MyLink.PText = CollapseSpaces(MyLink.PText).Trim();
            return MyRoot;
        }

        /// <summary>
        /// The open element named Wanted nearest above Current, unless an element named Stop comes
        /// first (then null).
        /// </summary>
        private static RichNode FindOpen(RichNode Current, string Wanted, string Stop)
        {
            // Stop may be null; since open elements always have a tag, a null Stop never matches
            // and the search runs up to the root.
            for (RichNode MyNode = Current; MyNode != null; MyNode = MyNode.Parent)
            {
                if (MyNode.Tag == Wanted) return MyNode;
                if (MyNode.Tag == Stop) return null;
            }
            return null;
        }

        /// <summary>
        /// Scans from Start for the '&gt;' that ends the tag, skipping any '&gt;' inside a single-
        /// or double-quoted value, so href="a&gt;b" stays in one tag. Returns -1 when there is
        /// none, also when a quote is never closed.
        /// </summary>
        private static int FindTagEnd(string Markup, int Start)
        {
            char MyQuote = '\0';
            for (int i = Start; i < Markup.Length; i++)
            {
                char MyChar = Markup[i];
                if (MyQuote != '\0')
                {
                    if (MyChar == MyQuote) MyQuote = '\0';
                }
                else if (MyChar == '"' || MyChar == '\'') MyQuote = MyChar;
                else if (MyChar == '>') return i;
            }
            return -1;
        }

        /// <summary>
        /// Reads "name attr=value attr='value' attr=&quot;value&quot; flag".
        /// </summary>
        private static RichNode ParseTag(string Inner)
        {
            RichNode MyNode = new RichNode();
            int i = 0;
            while (i < Inner.Length && !Char.IsWhiteSpace(Inner[i])) i++;
            // The tag name is everything up to the first whitespace, lower-cased; e.g. "FONT
            // color=red" gives font.
            MyNode.Tag = Inner.Substring(0, i).ToLowerInvariant();
            while (i < Inner.Length)
            {
                while (i < Inner.Length && Char.IsWhiteSpace(Inner[i])) i++;
                int MyNameStart = i;
                while (i < Inner.Length && !Char.IsWhiteSpace(Inner[i]) && Inner[i] != '=') i++;
                string MyName = Inner.Substring(MyNameStart, i - MyNameStart);
                while (i < Inner.Length && Char.IsWhiteSpace(Inner[i])) i++;
                string MyValue = String.Empty;
                // Without '=' the attribute is a flag with an empty value, as in "td nowrap".
                if (i < Inner.Length && Inner[i] == '=')
                {
                    i++;
                    while (i < Inner.Length && Char.IsWhiteSpace(Inner[i])) i++;
                    // A quoted value runs to the matching quote and may hold spaces, and an
                    // unclosed quote runs to the end; an unquoted value stops at whitespace.
                    if (i < Inner.Length && (Inner[i] == '"' || Inner[i] == '\''))
                    {
                        char MyQuote = Inner[i++];
                        int MyValueStart = i;
                        while (i < Inner.Length && Inner[i] != MyQuote) i++;
                        MyValue = Inner.Substring(MyValueStart, i - MyValueStart);
                        i++;
                    }
                    else
                    {
                        int MyValueStart = i;
                        while (i < Inner.Length && !Char.IsWhiteSpace(Inner[i])) i++;
                        MyValue = Inner.Substring(MyValueStart, i - MyValueStart);
                    }
                }
                // An empty name, from a stray '=' for instance, is dropped together with its
                // value.
                if (MyName.Length > 0) MyNode.Attributes[MyName] = DecodeEntities(MyValue);
            }
            return MyNode;
        }

        private static string DecodeEntities(string Value)
        {
            // A value without '&' is returned as it is, without building a new string.
            if (Value.IndexOf('&') < 0) return Value;
            StringBuilder MyText = new StringBuilder();
            for (int i = 0; i < Value.Length; )
            {
                char MyDecoded;
                int MyLength;
                if (Value[i] == '&' && TryDecodeEntity(Value, i, out MyDecoded, out MyLength))
                {
                    MyText.Append(MyDecoded);
                    i += MyLength;
                }
                else
                    MyText.Append(Value[i++]);
            }
            return MyText.ToString();
        }

        private static bool TryDecodeEntity(string Text, int Start, out char Decoded, out int Length)
        {
            Decoded = '\0';
            Length = 0;
            int MyEnd = Text.IndexOf(';', Start);
            // The ';' must lie within 10 characters of the '&', so a lone '&' in text is not
            // joined to a far-off ';'.
            if (MyEnd < 0 || MyEnd - Start > 10) return false;
            string MyName = Text.Substring(Start + 1, MyEnd - Start - 1);
            // Length counts from '&' through ';', e.g. 5 for "&amp;", so the caller skips the
            // whole entity.
            Length = MyEnd - Start + 1;
            switch (MyName)
            {
                case "lt": Decoded = '<'; return true;
                case "gt": Decoded = '>'; return true;
                case "amp": Decoded = '&'; return true;
                case "quot": Decoded = '"'; return true;
                case "apos": Decoded = '\''; return true;
                case "nbsp": Decoded = '\u00A0'; return true;
            }
            int MyCode;
            // Numeric references are limited to 1..0xFFFF because the result is one char. "&#x41;"
            // and "&#65;" both give 'A', while "&#0;" or "&#x1F600;" fail and stay as text.
            if (MyName.StartsWith("#x", StringComparison.OrdinalIgnoreCase) &&
                Int32.TryParse(MyName.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out MyCode) && MyCode > 0 && MyCode <= 0xFFFF)
            {
                Decoded = (char)MyCode;
                return true;
            }
            if (MyName.StartsWith("#") && Int32.TryParse(MyName.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out MyCode) && MyCode > 0 && MyCode <= 0xFFFF)
            {
                Decoded = (char)MyCode;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the pending text as a text node of Current and empties the builder. Nothing is
        /// added when the builder is empty, so adjacent tags make no empty text nodes.
        /// </summary>
        private static void FlushText(StringBuilder Text, RichNode Current)
        {
            if (Text.Length == 0) return;
            RichNode MyNode = new RichNode();
            MyNode.Text = Text.ToString();
            MyNode.Parent = Current;
            Current.Children.Add(MyNode);
            Text.Length = 0;
        }

        /// <summary>
        /// Walks the tree depth first in document order, carrying the nearest enclosing link and
        /// appending each text node's text to it; a link nested in another link takes over for its
        /// own subtree.
        /// </summary>
        private static void SetLinkTexts(RichNode Node, ELRichLabelLink Link)
        {
            if (Node.Link != null) Link = Node.Link;
            if (Node.Tag == null && Link != null) Link.PText += Node.Text;
            foreach (RichNode MyChild in Node.Children) SetLinkTexts(MyChild, Link);
        }

        /// <summary>
        /// Runs of spaces, tabs and line ends become one space; a non-breaking space stays.
        /// </summary>
        public static string CollapseSpaces(string Text)
        {
            // E.g. "a \r\n\tb" gives "a b"; leading and trailing runs also become one space, so
            // callers trim when they need to.
            StringBuilder MyText = new StringBuilder(Text.Length);
            bool MySpace = false;
            foreach (char MyChar in Text)
            {
                if (MyChar == ' ' || MyChar == '\t' || MyChar == '\r' || MyChar == '\n')
                {
                    if (!MySpace) MyText.Append(' ');
                    MySpace = true;
                }
                else
                {
                    MyText.Append(MyChar);
                    MySpace = false;
                }
            }
            return MyText.ToString();
        }
    }
}
