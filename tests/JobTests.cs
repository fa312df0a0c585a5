/*
 * Runs the form's jobs one per test. Each test opens a Window around Form1, presses buttons by
 * name and checks three things: the texts and occurrences the cloud holds, how many it shows, and
 * which colours appear among its pixels. Each Window is disposed at the end of its test, so no
 * state carries from one test to the next. TallestLine turns the pixels of one colour into a glyph
 * height so that two slots can be compared by size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TagCloudWrapper.Tests
{
    /// <summary>
    /// One test a job of ../shared/JOBS.md, through the shown Form1.
    /// </summary>
    public class JobTests
    {
        static readonly string[] FourItems = { "C#", "Hello", "Programming languages", "World" };

        [Fact]
        public void StartShowsTheWindow()
        {
            using (Window W = new Window())
            {
                Assert.Equal("Tag Cloud Test Wrapper", W.Form.Text);
                Assert.Equal("Height: 198", W.Text("labelHeight"));
                Assert.Equal("Width: 298", W.Text("labelWidth"));
                // This is checked before anything is typed in the item text box.
                Assert.False(W.Find("buttonAddThisItem").Enabled);
            }
        }

        [Fact]
        public void Add4ItemsDrawsThem()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAdd4Items");
                // The expected array follows the case-insensitive alphabetical order in which the
                // control's sorted list holds its keys.
                Assert.Equal(FourItems, W.Held().Keys);
                Assert.Equal(4, W.Cloud.ShownItemsCount);
                // Dark pixels appear only once the four words have been laid out and painted.
                Assert.NotEmpty(W.Ink(Window.Dark));
            }
        }

        [Fact]
        public void ImportantItemIsDrawnLarger()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAdd4Items");
                // The smallest design is drawn red from here on
                W.Click("buttonOutputDesign1");
                W.Click("buttonAddImportantItem");
                Assert.Equal(18, W.Held()["Very Important"]);
                // As the largest occurrence, the important item maps to the last slot, while the
                // smallest occurrences map to slot 0. Its glyph rows therefore run taller than
                // those of any red word.
                Assert.True(TallestLine(W.Ink(Window.Blue)) > TallestLine(W.Ink(Window.Red)));
            }
        }

        [Fact]
        public void AddThisItemAddsTheTypedText()
        {
            using (Window W = new Window())
            {
                TextBox Box = (TextBox)W.Find("textBoxAddItem");
                Box.Text = "x";
                Box.Text = "";
                // Typing and then clearing the box leaves the add button disabled again.
                Assert.False(W.Find("buttonAddThisItem").Enabled);
                W.Click("buttonAddThisItem");
                // Nothing is added from the empty box.
                Assert.Equal(0, W.Cloud.ItemsCount);

                Box.Text = "Tag Cloud";
                W.Click("buttonAddThisItem");
                Assert.Equal(new[] { "Tag Cloud" }, W.Held().Keys);
                Assert.Equal(1, W.Cloud.ShownItemsCount);
            }
        }

        [Fact]
        public void AddListWith7ItemsTwice()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAddListWith7Items");
                W.Click("buttonAddListWith7Items");
                Dictionary<string, int> Held = W.Held();
                Assert.Equal(new[] { "Element 1", "Element 2", "Element 3", "Element 4", "Element 5", "Element 6", "Last Element" }, Held.Keys);
                // On the second press every text is already held, so Add sums the occurrences and
                // the list still has seven keys.
                Assert.Equal(48, Held["Element 5"]);
                // All seven items fit on the control at its starting size.
                Assert.Equal(7, W.Cloud.ShownItemsCount);
            }
        }

        [Fact]
        public void RemoveTheItemCSharp()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAdd4Items");
                W.Click("buttonRemoveOneItem");
                W.Click("buttonRemoveOneItem");
                // The second press removes nothing more, since removing a text that is no longer
                // held changes nothing.
                Assert.Equal(new[] { "Hello", "Programming languages", "World" }, W.Held().Keys);
                Assert.Equal(3, W.Cloud.ShownItemsCount);
            }
        }

        [Fact]
        public void ClearAllItems()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAdd4Items");
                W.Click("buttonAddListWith7Items");
                W.Click("buttonClearAllItems");
                Assert.Equal(0, W.Cloud.ItemsCount);
                Assert.Equal(0, W.Cloud.ShownItemsCount);
                // Redraw empties Shown and invalidates, so the repaint leaves no dark pixels
                // behind.
                Assert.Empty(W.Ink(Window.Dark));
            }
        }

        [Fact]
        public void ClickOnAWordShowsIt()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAddImportantItem");
                // The first dark pixel lies inside the bounds of the only word, so OnMouseClick
                // raises the event with its text and its occurrence of 18.
                W.ClickAt(W.Ink(Window.Dark)[0]);
                Assert.Equal("Very Important", W.Text("textBoxTheme"));
                Assert.Equal("18", W.Text("textBoxOccurrence"));
            }
        }

        [Fact]
        public void MostLeastYoungestOldest()
        {
            using (Window W = new Window())
            {
                // Drawn on one line, C# first and World last
                W.Click("buttonAdd4Items");
                W.Click("buttonMost");
                // Nothing has been clicked yet, so FindClickedItem finds no item and returns an
                // empty string.
                Assert.Equal("", W.Text("textBoxTheme"));

                // Sorted by X, the first point lies in C# and the last in World.
                List<Point> Ink = W.Ink(Window.Dark).OrderBy(P => P.X).ToList();
                W.ClickAt(Ink.First());
                W.ClickAt(Ink.First());
                W.ClickAt(Ink.Last());
                W.Click("buttonMost");
                Assert.Equal("C#", W.Text("textBoxTheme"));
                Assert.Equal("", W.Text("textBoxOccurrence"));
                W.Click("buttonLeast");
                // C# has two clicks and World one, so World is the least clicked.
                Assert.Equal("World", W.Text("textBoxTheme"));
                W.Click("buttonYoungest");
                // World was clicked after C#, so its LastClick is the latest.
                Assert.Equal("World", W.Text("textBoxTheme"));
                W.Click("buttonOldest");
                // The last click on C# still comes before the click on World, so C# is the oldest.
                Assert.Equal("C#", W.Text("textBoxTheme"));
            }
        }

        [Fact]
        public void HowManyItems()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAdd4Items");
                W.Click("buttonAddListWith7Items");
                W.Click("buttonHowManyItems");
                // None of the texts are shared, so 4 plus 7 gives 11 held items.
                Assert.Equal("11 items in StringCollection", W.Text("textBoxTheme"));
                W.Click("buttonHowManyItemsShown");
                Assert.Equal("11 items shown in Cloud", W.Text("textBoxTheme"));
            }
        }

        [Fact]
        public void BackColors()
        {
            using (Window W = new Window())
            {
                W.Click("buttonColorBeige");
                // These pixels come from the background, so they appear with no items added.
                Assert.NotEmpty(W.Ink(C => C.ToArgb() == Color.Bisque.ToArgb()));
                W.Click("buttonColorAzure");
                Assert.NotEmpty(W.Ink(C => C.ToArgb() == Color.Azure.ToArgb()));
            }
        }

        [Fact]
        public void FrameAndUnderline()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAddImportantItem");
                int Plain = W.Ink(Window.Dark).Count;
                W.Click("buttonFrameOn");
                // With the frame on, a rectangle is drawn in the word's own colour, which adds
                // dark pixels.
                Assert.True(W.Ink(Window.Dark).Count > Plain);
                W.Click("buttonFrameOff");
                // The same count after turning it off shows that the frame is no longer drawn.
                Assert.Equal(Plain, W.Ink(Window.Dark).Count);
                W.Click("buttonUnderlineOn");
                Assert.True(W.Ink(Window.Dark).Count > Plain);
                W.Click("buttonUnderlineOff");
                Assert.Equal(Plain, W.Ink(Window.Dark).Count);
            }
        }

        [Fact]
        public void OutputDesigns()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAddListWith7Items");
                W.Click("buttonOutputDesign1");
                Assert.NotEmpty(W.Ink(Window.Red));
                W.Click("buttonOutputDesign3");
                Assert.NotEmpty(W.Ink(Window.Green));
                W.Click("buttonStandardDesign");
                // The standard designs set all five slots back to Navy Arial, so neither red nor
                // green remains.
                Assert.Empty(W.Ink(C => Window.Red(C) || Window.Green(C)));
                Assert.NotEmpty(W.Ink(Window.Blue));
            }
        }

        [Fact]
        public void HeightAndWidthPlus10()
        {
            using (Window W = new Window())
            {
                W.Click("buttonHeightPlus10");
                Assert.Equal("Height: 208", W.Text("labelHeight"));
                // The height goes up by 10 from its starting 198, and ScaleControl leaves the size
                // it was given unscaled.
                Assert.Equal(208, W.Cloud.Height);
                W.Click("buttonWidthPlus10");
                Assert.Equal("Width: 308", W.Text("labelWidth"));
                Assert.Equal(308, W.Cloud.Width);
            }
        }

        [Fact]
        public void WriteAndReadDefaultTagsXml()
        {
            using (Window W = new Window())
            {
                W.Click("buttonAddListWith7Items");
                Dictionary<string, int> Written = W.Held();
                W.Click("buttonWriteXML");
                W.Click("buttonClearAllItems");
                W.Click("buttonReadXML");
                // Occurrences and texts survive the write and read through the default file in the
                // assembly's folder.
                Assert.Equal(Written, W.Held());
                Assert.Equal(7, W.Cloud.ShownItemsCount);
            }
        }

        [Fact]
        public void WriteAndReadAnyTagsXml()
        {
            using (Window W = new Window())
            {
                string Filename = Path.Combine(W.Folder, "any.xml");
                W.Click("buttonAddListWith7Items");
                Dictionary<string, int> Written = W.Held();
                W.Click("buttonWriteAnyXML", Filename);
                Assert.True(File.Exists(Filename));
                W.Click("buttonClearAllItems");
                W.Click("buttonReadAnyXML", Filename);
                // The write and read also round-trip through a file chosen by name.
                Assert.Equal(Written, W.Held());
            }
        }

        [Fact]
        public void ReadGermanAndEnglishTextFiles()
        {
            using (Window W = new Window())
            {
                W.Click("buttonReadGermanText", W.WriteFile("hund_de.txt", "Der Hund und die Katze. Der Hund bellt über die Brücke."));
                // Der, und, die and über are German stop words. Hund appears twice, so it gets 2,
                // and every other word gets 1.
                Assert.Equal(new Dictionary<string, int> { { "bellt", 1 }, { "Brücke", 1 }, { "Hund", 2 }, { "Katze", 1 } }, W.Held());

                W.Click("buttonClearAllItems");
                W.Click("buttonReadEnglishText", W.WriteFile("dog_en.txt", "The dog and the cat. The dog threw the die."));
                // Only the and and are English stop words here. The word die is not on the English
                // list, so it stays.
                Assert.Equal(new Dictionary<string, int> { { "cat", 1 }, { "die", 1 }, { "dog", 2 }, { "threw", 1 } }, W.Held());
            }
        }

        [Fact]
        public void ReadHtmlFile()
        {
            using (Window W = new Window())
            {
                string Page = "<html lang=\"de\"><head><title>Seite</title><style>p { color: red }</style>"
                    + "<script>var Hund = 1;</script></head><body><!-- Kommentar --><p>Der K&auml;se und <b>das Brot</b></p></body></html>";
                W.Click("buttonReadHTMLText", W.WriteFile("seite.html", Page));
                // The comment, the style block and the script are cut, so Hund inside the script
                // is not counted. The title Seite stays because its tag is stripped but its text
                // is kept. Der, und and das are German stop words, and K&auml;se decodes to Käse.
                Assert.Equal(new Dictionary<string, int> { { "Brot", 1 }, { "Käse", 1 }, { "Seite", 1 } }, W.Held());
            }
        }

        /// <summary>
        /// The height of the tallest run of rows that hold any of the points: a line's glyphs.
        /// </summary>
        static int TallestLine(List<Point> Points)
        {
            // With rows 3, 4, 5, 9 and 10, the runs are 3 and 2, so the result is 3. An empty list
            // gives 0.
            int Tallest = 0;
            int Run = 0;
            // Starting at -2 means the first row can never continue a run, because pixel rows are
            // not negative.
            int Last = -2;
            foreach (int Y in Points.Select(P => P.Y).Distinct().OrderBy(Y => Y))
            {
                // A row directly below the previous one extends the run; any gap starts a new run
                // at 1.
                Run = Y == Last + 1 ? Run + 1 : 1;
                Last = Y;
                Tallest = Math.Max(Tallest, Run);
            }
            return Tallest;
        }
    }
}
