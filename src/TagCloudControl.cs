/*
 * Keeps a case-insensitive sorted list of items, each with a text, an occurrence count and a
 * visible flag. Every change to the items, the designs or the size ends in Redraw, which maps each
 * occurrence onto one of five design slots, wraps the visible items into rows and stores the
 * result in Shown. OnPaint and OnMouseClick read only Shown, so drawing and hit-testing always
 * follow the last layout. Designs and Fonts are parallel arrays that CreateFonts rebuilds whenever
 * a design changes. Tag files in XML replace the whole list, while text and HTML files add words
 * through TXTHandling, leaving out stop words.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace TagCloud
{
    /// <summary>
    /// Draws its items as a cloud of words, each in the output design of the slot that its
    /// occurrence falls in, and reports clicks on them.
    /// </summary>
    public class TagCloudControl : UserControl
    {
        /// <summary>
        /// Click data lives on the item itself, so a click is kept until the item is removed or the
        /// list is replaced by ReadTagFile.
        /// </summary>
        public class StringItem
        {
            public string Text { get; private set; }
            /// <summary>
            /// Add raises this in place when a text comes in again, which is why the setter is
            /// internal.
            /// </summary>
            public int Occurrence { get; internal set; }
            public bool Visible { get; private set; }
            // Counted by clicks in the cloud
            internal int Clicks;
            /// <summary>
            /// Set to DateTime.Now on each click; FindClickedItem reads it only for items whose
            /// Clicks is above zero.
            /// </summary>
            internal DateTime LastClick;

            public StringItem(string Text, int Occurrence, bool Visible)
            {
                this.Text = Text;
                this.Occurrence = Occurrence;
                this.Visible = Visible;
            }
        }

        public class OutputDesign
        {
            public string FontName { get; private set; }
            public float Size { get; private set; }
            public Color Color { get; private set; }

            public OutputDesign(string FontName, float Size, Color Color)
            {
                this.FontName = FontName;
                this.Size = Size;
                this.Color = Color;
            }
        }

        public enum TextLanguage { German, English }

        /// <summary>
        /// Occurrence arrives as a double here, widened from the item's int count.
        /// </summary>
        public delegate void OnUserControlClick(string Text, double Occurrence);
        public event OnUserControlClick clickHandler;

        /// <summary>
        /// The number of slots that occurrences are spread over; Designs and Fonts both have this
        /// many entries.
        /// </summary>
        const int DesignCount = 5;
        /// <summary>
        /// Pixels left around the cloud's border and between neighbouring words and rows.
        /// </summary>
        const int Gap = 4;
        // Room between a word and its frame
        const int FramePadding = 2;
        /// <summary>
        /// Looked up in the folder of this control's assembly by GetDefaultTagFile.
        /// </summary>
        const string DefaultTagFileName = "TagCloudTags.xml";

        // Texts differing only in case count as one item, which keeps the first form added
        SortedList<string, StringItem> Items = new SortedList<string, StringItem>(StringComparer.CurrentCultureIgnoreCase);
        /// <summary>
        /// Slot i of Designs and slot i of Fonts describe the same look; Fonts[i] is built from
        /// Designs[i].
        /// </summary>
        OutputDesign[] Designs = new OutputDesign[DesignCount];
        Font[] Fonts = new Font[DesignCount];
        bool TextFrame;
        bool TextUnderline;
        // Words drawn at the last layout, with their place and slot
        List<(StringItem Item, Rectangle Bounds, int Slot)> Shown = new List<(StringItem Item, Rectangle Bounds, int Slot)>();

        /// <summary>
        /// SetAllDesigns must run here because Redraw and OnPaint index Fonts, which stays null
        /// until CreateFonts has run once.
        /// </summary>
        public TagCloudControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            SetAllDesigns(true);
        }

        public int ItemsCount
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// This can be lower than ItemsCount, because hidden items and words that do not fit are
        /// left out of Shown.
        /// </summary>
        public int ShownItemsCount
        {
            get { return Shown.Count; }
        }

        public Color ControlBackColor
        {
            get { return BackColor; }
            // Setting BackColor repaints the background itself, so no Redraw is needed because the
            // layout does not change.
            set { BackColor = value; }
        }

        public bool ControlTextFrame
        {
            get { return TextFrame; }
            set
            {
                TextFrame = value;
                // Only the painting changes, so Invalidate is enough and the layout in Shown stays
                // as it is.
                Invalidate();
            }
        }

        public bool ControlTextUnderline
        {
            get { return TextUnderline; }
            set
            {
                TextUnderline = value;
                Invalidate();
            }
        }

        public int ControlHeight
        {
            get { return Height; }
            // Setting Height raises OnResize, which lays the words out again for the new size.
            set { Height = value; }
        }

        public int ControlWidth
        {
            get { return Width; }
            set { Width = value; }
        }

        public string MostClickedItem
        {
            // FindClickedItem keeps the item that compares greater, so this returns the item with
            // the most clicks. On a tie, the first item in sorted order wins.
            get { return FindClickedItem((A, B) => A.Clicks.CompareTo(B.Clicks)); }
        }

        public string LeastClickedItem
        {
            // The operands are swapped here, so the item with the fewest clicks wins. Only items
            // clicked at least once take part.
            get { return FindClickedItem((A, B) => B.Clicks.CompareTo(A.Clicks)); }
        }

        public string YoungestClickedItem
        {
            // The latest LastClick compares greatest, so this returns the most recently clicked
            // item.
            get { return FindClickedItem((A, B) => A.LastClick.CompareTo(B.LastClick)); }
        }

        public string OldestClickedItem
        {
            // The operands are swapped here, so the earliest LastClick wins.
            get { return FindClickedItem((A, B) => B.LastClick.CompareTo(A.LastClick)); }
        }

        public void AddItem(string Text)
        {
            // Each overload lays the cloud out again, so adding a large number of items one at a
            // time repeats the layout each time.
            Add(Text, 1, true);
            Redraw();
        }

        public void AddItem(string Text, int Occurrence)
        {
            Add(Text, Occurrence, true);
            Redraw();
        }

        public void AddItem(string Text, bool Visible)
        {
            Add(Text, 1, Visible);
            Redraw();
        }

        public void AddItem(SortedList<string, StringItem> Items)
        {
            // Items are merged through Add, so a text that is already held has its occurrence
            // summed rather than replaced. New items copy the text, occurrence and visible flag.
            foreach (StringItem Item in Items.Values)
                Add(Item.Text, Item.Occurrence, Item.Visible);
            Redraw();
        }

        public void RemoveItem(string Text)
        {
            // Matching ignores case, and removing a text that is not held changes nothing.
            Items.Remove(Text);
            Redraw();
        }

        public void ClearAllItems()
        {
            Items.Clear();
            Redraw();
        }

        public void SetDesign(int Index, string FontName, float Size, Color Color)
        {
            SetDesign(Index, new OutputDesign(FontName, Size, Color));
        }

        public void SetDesign(int Index, OutputDesign Design)
        {
            // An Index outside 0 to 4 throws before any font is touched.
            Designs[Index] = Design;
            CreateFonts();
        }

        public void SetAllDesigns(bool Standard)
        {
            // With false, the method returns at once and the current designs stay.
            if (!Standard)
                return;
            // One font in growing sizes
            for (int i = 0; i < DesignCount; i++)
                Designs[i] = new OutputDesign("Arial", 8 + 2 * i, Color.Navy);
            // The standard designs give slot sizes of 8, 10, 12, 14 and 16 points, from 8 + 2 * i.
            CreateFonts();
        }

        public bool ReadTagFile()
        {
            return ReadTagFile(GetDefaultTagFile());
        }

        public bool ReadTagFile(string Filename)
        {
            // The file is parsed into a separate list, so any failure returns before Items is
            // touched.
            SortedList<string, StringItem> FileItems = new SortedList<string, StringItem>(StringComparer.CurrentCultureIgnoreCase);
            try
            {
                XmlDocument Document = new XmlDocument();
                Document.Load(Filename);
                // A file whose root has any other name is rejected without reading its items.
                if (Document.DocumentElement.Name != "TagCloud")
                    return false;
                // GetElementsByTagName finds Item elements at any depth below the root.
                foreach (XmlElement Element in Document.DocumentElement.GetElementsByTagName("Item"))
                {
                    string Text = Element.GetAttribute("Text");
                    // A repeated Text overwrites the earlier entry here rather than adding to it
                    // as Add does. A malformed Occurrence or Visible value makes XmlConvert throw,
                    // and the catch below turns that into false.
                    FileItems[Text] = new StringItem(Text, XmlConvert.ToInt32(Element.GetAttribute("Occurrence")), XmlConvert.ToBoolean(Element.GetAttribute("Visible")));
                }
            }
            catch (Exception)
            {
                return false;
            }
            // The items are swapped in only after the whole file has parsed. Clicks start at zero,
            // because the StringItem objects are new.
            Items = FileItems;
            Redraw();
            return true;
        }

        public bool WriteTagFile()
        {
            return WriteTagFile(GetDefaultTagFile());
        }

        public bool WriteTagFile(string Filename)
        {
            XmlWriterSettings Settings = new XmlWriterSettings();
            Settings.Indent = true;
            try
            {
                // Create throws when the folder does not exist, and the catch below returns false.
                // The using block flushes and closes the file.
                using (XmlWriter Writer = XmlWriter.Create(Filename, Settings))
                {
                    Writer.WriteStartElement("TagCloud");
                    // Items are written in sorted order. Clicks are not written, so they do not
                    // survive a write and read.
                    foreach (StringItem Item in Items.Values)
                    {
                        Writer.WriteStartElement("Item");
                        Writer.WriteAttributeString("Text", Item.Text);
                        // XmlConvert writes the same forms that ReadTagFile parses back, so the
                        // file round-trips.
                        Writer.WriteAttributeString("Occurrence", XmlConvert.ToString(Item.Occurrence));
                        Writer.WriteAttributeString("Visible", XmlConvert.ToString(Item.Visible));
                        Writer.WriteEndElement();
                    }
                    Writer.WriteEndElement();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public bool ReadTxtFile(string Filename, TextLanguage Language)
        {
            string Text;
            // Nothing is added when the file cannot be read.
            if (!TXTHandling.ReadText(Filename, out Text))
                return false;
            // Words are added on top of the items already held, so reading two files sums the
            // counts of words they share.
            AddWords(Text, Language);
            return true;
        }

        public bool ReadHTMLFile(string Filename, TextLanguage Language)
        {
            string Html;
            if (!TXTHandling.ReadText(Filename, out Html))
                return false;
            // Only the page's text counts
            Html = Regex.Replace(Html, @"<!--.*?-->", " ", RegexOptions.Singleline);
            // Script and style blocks are cut with their content, and this runs before the general
            // tag strip so that their code is not counted as words.
            Html = Regex.Replace(Html, @"<(script|style)\b.*?</\1\s*>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Tags become spaces so that text on either side of a tag stays as separate words.
            Html = Regex.Replace(Html, @"<[^>]*>", " ");
            // Entities are decoded only after the tags are gone, so a decoded < cannot start a new
            // tag. For example, K&auml;se becomes Käse.
            AddWords(WebUtility.HtmlDecode(Html), Language);
            return true;
        }

        protected override void ScaleControl(SizeF Factor, BoundsSpecified Specified)
        {
            // Keeps the size set by ControlHeight and ControlWidth when the form scales to its font
            base.ScaleControl(Factor, Specified & ~BoundsSpecified.Size);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // After a resize, words may now fit or no longer fit, so the layout is built again.
            Redraw();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Each word is drawn in the font and colour of the slot it was laid out in.
            foreach (var Word in Shown)
            {
                Font Font = Fonts[Word.Slot];
                Color Color = Designs[Word.Slot].Color;
                // The text sits FramePadding pixels inside its bounds, and NoPadding matches the
                // flags used to measure it in Redraw.
                TextRenderer.DrawText(e.Graphics, Word.Item.Text, Font, new Point(Word.Bounds.X + FramePadding, Word.Bounds.Y + FramePadding), Color, TextFormatFlags.NoPadding);
                using (Pen Pen = new Pen(Color))
                {
                    // Width and Height are reduced by one because DrawRectangle covers one pixel
                    // more than the given size.
                    if (TextFrame)
                        e.Graphics.DrawRectangle(Pen, Word.Bounds.X, Word.Bounds.Y, Word.Bounds.Width - 1, Word.Bounds.Height - 1);
                    // Drawn as a line below the baseline, since small fonts may be drawn without their underline
                    if (TextUnderline)
                    {
                        // Font height times ascent over line spacing gives the ascent in pixels.
                        // For example, a height of 20 with an ascent of 1600 and a line spacing of
                        // 2000 design units puts the baseline 16 pixels below the text top.
                        int Baseline = Word.Bounds.Y + FramePadding + (int)Math.Ceiling(Font.GetHeight(e.Graphics) * Font.FontFamily.GetCellAscent(Font.Style) / Font.FontFamily.GetLineSpacing(Font.Style));
                        // The line starts and ends FramePadding inside the bounds, so it spans the
                        // text and not the frame's padding.
                        e.Graphics.DrawLine(Pen, Word.Bounds.Left + FramePadding, Baseline + 1, Word.Bounds.Right - FramePadding - 1, Baseline + 1);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Laid-out bounds do not overlap, so at most one word contains the point; a click on
            // empty space does nothing.
            foreach (var Word in Shown)
            {
                if (Word.Bounds.Contains(e.Location))
                {
                    // The click is counted before the event is raised, so a handler that queries
                    // the most clicked item already sees this click.
                    Word.Item.Clicks++;
                    Word.Item.LastClick = DateTime.Now;
                    if (clickHandler != null)
                        clickHandler(Word.Item.Text, Word.Item.Occurrence);
                    return;
                }
            }
        }

        /// <summary>
        /// Adds a text, or adds its occurrence to the item already held; blank text adds nothing.
        /// </summary>
        void Add(string Text, int Occurrence, bool Visible)
        {
            // Null, empty and whitespace-only texts are dropped, which keeps blank entries out of
            // the cloud.
            if (string.IsNullOrWhiteSpace(Text))
                return;
            StringItem Item;
            // The match ignores case. A repeated text only adds to the occurrence, so its first
            // spelling and visible flag stay.
            if (Items.TryGetValue(Text, out Item))
                Item.Occurrence += Occurrence;
            else
                Items.Add(Text, new StringItem(Text, Occurrence, Visible));
        }

        void AddWords(string Text, TextLanguage Language)
        {
            // Each word counts 1, so a word that appears twice in the text gets an occurrence of
            // 2.
            foreach (string Word in TXTHandling.GetWords(Text))
            {
                if (!TXTHandling.IsStopWord(Word, Language))
                    Add(Word, 1, true);
            }
            Redraw();
        }

        string GetDefaultTagFile()
        {
            // The folder of the assembly that holds this control.
            return Path.Combine(Path.GetDirectoryName(typeof(TagCloudControl).Assembly.Location), DefaultTagFileName);
        }

        string FindClickedItem(Comparison<StringItem> Compare)
        {
            StringItem Found = null;
            foreach (StringItem Item in Items.Values)
            {
                // Items never clicked are skipped, and a later item replaces the current one only
                // when Compare ranks it strictly greater.
                if (Item.Clicks > 0 && (Found == null || Compare(Item, Found) > 0))
                    Found = Item;
            }
            // An empty string means no item has been clicked yet.
            return Found == null ? "" : Found.Text;
        }

        void CreateFonts()
        {
            for (int i = 0; i < DesignCount; i++)
            {
                // The old fonts are disposed before being replaced, so repeated SetDesign calls do
                // not pile up font handles.
                if (Fonts[i] != null)
                    Fonts[i].Dispose();
                // The size is given in points, as Font(string, float) expects.
                Fonts[i] = new Font(Designs[i].FontName, Designs[i].Size);
            }
            // Word sizes change with the fonts, so the layout is built again.
            Redraw();
        }

        /// <summary>
        /// Lays out the visible items left to right in the order of their texts, leaving out
        /// words that do not fit, then repaints.
        /// </summary>
        void Redraw()
        {
            // Cleared first so that an empty list ends with nothing shown and nothing clickable.
            Shown.Clear();
            if (Items.Count > 0)
            {
                // Min and Max span every item, hidden ones too, so a hidden item still stretches
                // the scale.
                int Min = int.MaxValue;
                int Max = int.MinValue;
                foreach (StringItem Item in Items.Values)
                {
                    Min = Math.Min(Min, Item.Occurrence);
                    Max = Math.Max(Max, Item.Occurrence);
                }
                int X = Gap;
                int Y = Gap;
                int LineHeight = 0;
                foreach (StringItem Item in Items.Values)
                {
                    // Hidden items stay held and counted, but they take no place in the cloud.
                    if (!Item.Visible)
                        continue;
                    // Occurrences map linearly from the smallest (slot 0) to the largest (last slot)
                    int Slot = Max == Min ? 0 : (int)Math.Round((double)(Item.Occurrence - Min) * (DesignCount - 1) / (Max - Min));
                    // With occurrences from 1 to 9, an item with 5 gives (5 - 1) * 4 / 8 = 2,
                    // which is slot 2. Math.Round sends halves to even, so with Min 0 and Max 8,
                    // an occurrence of 1 gives 0.5 and slot 0, while 3 gives 1.5 and slot 2.
                    Size TextSize = TextRenderer.MeasureText(Item.Text, Fonts[Slot], Size.Empty, TextFormatFlags.NoPadding);
                    TextSize += new Size(2 * FramePadding, 2 * FramePadding);
                    // The line wraps only when the word is not already first on its line, so a
                    // word that is too wide never causes an endless run of empty lines.
                    if (X > Gap && X + TextSize.Width > ClientSize.Width)
                    {
                        X = Gap;
                        Y += LineHeight + Gap;
                        LineHeight = 0;
                    }
                    // A word still too wide, or one running past the bottom, is skipped without
                    // moving X. A shorter word after it can still take that spot.
                    if (X + TextSize.Width > ClientSize.Width || Y + TextSize.Height > ClientSize.Height)
                        continue;
                    // Items are placed in sorted order, left to right and then top to bottom.
                    Shown.Add((Item, new Rectangle(X, Y, TextSize.Width, TextSize.Height), Slot));
                    X += TextSize.Width + Gap;
                    // The row's height is that of its tallest word, so the next row starts below
                    // it.
                    LineHeight = Math.Max(LineHeight, TextSize.Height);
                }
            }
            // Invalidate runs even when nothing is shown, so words from an earlier layout are
            // erased.
            Invalidate();
        }
    }
}
