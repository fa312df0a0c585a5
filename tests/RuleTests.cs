/*
 * Checks the control's rules directly, without going through the form's buttons: repeated texts
 * are summed, occurrences map linearly onto slots, and words that do not fit are left out. It also
 * covers clicks that miss every word, file reads and writes that fail without changing the items,
 * and page language detection in TXTHandling.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using TagCloud;
using Xunit;

namespace TagCloudWrapper.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void RepeatedTextAddsToItsOccurrenceAndBlankTextAddsNothing()
        {
            using (Window W = new Window())
            {
                W.Cloud.AddItem("Tag");
                W.Cloud.AddItem("tag", 2);
                W.Cloud.AddItem("   ");
                W.Cloud.AddItem("", false);
                // The text tag matches Tag regardless of case, so its 2 is added to the earlier 1,
                // and the first spelling is kept. Both blank texts are dropped by Add.
                Assert.Equal(new Dictionary<string, int> { { "Tag", 3 } }, W.Held());
            }
        }

        [Fact]
        public void OccurrencesMapLinearlyOntoTheSlots()
        {
            using (Window W = new Window())
            {
                W.Cloud.SetDesign(0, "Arial", 10, Color.Red);
                W.Cloud.SetDesign(2, "Arial", 10, Color.Green);
                W.Cloud.SetDesign(4, "Arial", 10, Color.Blue);
                // Drawn in this order on one line
                W.Cloud.AddItem("High", 9);
                W.Cloud.AddItem("Low", 1);
                W.Cloud.AddItem("Middle", 5);
                int High = W.Ink(Window.Blue).Min(P => P.X);
                int Low = W.Ink(Window.Red).Min(P => P.X);
                int Middle = W.Ink(Window.Green).Min(P => P.X);
                // With Min 1 and Max 9, High gives (9 - 1) * 4 / 8 = 4, which is blue; Low gives
                // 0, which is red; and Middle gives 2, which is green. In sorted order, High comes
                // first, then Low, then Middle.
                Assert.True(High < Low && Low < Middle);
            }
        }

        [Fact]
        public void WordsThatDoNotFitAreNotDrawn()
        {
            using (Window W = new Window())
            {
                for (int i = 10; i < 70; i++)
                    W.Cloud.AddItem("Word " + i);
                Assert.Equal(60, W.Cloud.ItemsCount);
                // The sixty words cannot all fit in the control at its size, but at least one
                // does.
                Assert.InRange(W.Cloud.ShownItemsCount, 1, 59);
                int Shown = W.Cloud.ShownItemsCount;
                // Room for another line
                W.Click("buttonHeightPlus10");
                W.Click("buttonHeightPlus10");
                W.Click("buttonHeightPlus10");
                Assert.True(W.Cloud.ShownItemsCount > Shown);

                W.Cloud.ClearAllItems();
                W.Cloud.AddItem(new string('W', 80));
                // The word is first on its line and still wider than the control, so it is
                // skipped.
                Assert.Equal(0, W.Cloud.ShownItemsCount);
                Assert.Empty(W.Ink(Window.Dark));
            }
        }

        [Fact]
        public void ClickBesideTheWordsRaisesNothing()
        {
            using (Window W = new Window())
            {
                W.Cloud.AddItem("Tag");
                // The only word sits at the top left, so this bottom-right point lies in no
                // bounds; no event is raised and no click is counted.
                W.ClickAt(new Point(W.Cloud.ClientSize.Width - 5, W.Cloud.ClientSize.Height - 5));
                Assert.Equal("", W.Text("textBoxTheme"));
                Assert.Equal("", W.Cloud.MostClickedItem);
            }
        }

        [Fact]
        public void FilesThatCannotBeReadOrWrittenReturnFalse()
        {
            using (Window W = new Window())
            {
                W.Cloud.AddItem("Tag");
                string Missing = Path.Combine(W.Folder, "missing.xml");
                // The load throws for a missing file, and the catch returns false.
                Assert.False(W.Cloud.ReadTagFile(Missing));
                Assert.False(W.Cloud.ReadTagFile(W.WriteFile("other.xml", "<Other><Item Text=\"X\" Occurrence=\"1\" Visible=\"true\" /></Other>")));
                // The text many cannot be parsed as an integer, so XmlConvert throws and the read
                // fails.
                Assert.False(W.Cloud.ReadTagFile(W.WriteFile("broken.xml", "<TagCloud><Item Text=\"X\" Occurrence=\"many\" Visible=\"true\" /></TagCloud>")));
                Assert.False(W.Cloud.WriteTagFile(Path.Combine(W.Folder, "no folder", "tags.xml")));
                Assert.False(W.Cloud.ReadTxtFile(Missing, TagCloudControl.TextLanguage.English));
                Assert.False(W.Cloud.ReadHTMLFile(Missing, TagCloudControl.TextLanguage.German));
                // Items are replaced only after a full parse, so every failure above leaves the
                // one held item as it was.
                Assert.Equal(new Dictionary<string, int> { { "Tag", 1 } }, W.Held());
            }
        }

        [Fact]
        public void FileTypeAndLanguageOfAPage()
        {
            using (Window W = new Window())
            {
                bool Success;
                TagCloudControl.TextLanguage Language;
                // The pattern ignores case and needs only a leading de, so LANG='de-DE' counts as
                // German.
                TXTHandling.GetFileTypeAndLanguage(W.WriteFile("de.htm", "<!DOCTYPE html><HTML LANG='de-DE'><body>Text</body></HTML>"), out Success, out Language);
                Assert.True(Success);
                Assert.Equal(TagCloudControl.TextLanguage.German, Language);
                TXTHandling.GetFileTypeAndLanguage(W.WriteFile("en.html", "<html lang=\"en\"><body>Text</body></html>"), out Success, out Language);
                Assert.True(Success);
                Assert.Equal(TagCloudControl.TextLanguage.English, Language);
                // The lang attribute on body is not inside the html tag, so nothing matches and
                // Language stays English.
                TXTHandling.GetFileTypeAndLanguage(W.WriteFile("none.html", "<html><body lang=\"de\">Text</body></html>"), out Success, out Language);
                Assert.False(Success);
                Assert.Equal(TagCloudControl.TextLanguage.English, Language);
                // A .txt extension returns before the file is read.
                TXTHandling.GetFileTypeAndLanguage(W.WriteFile("de.txt", "<html lang=\"de\"></html>"), out Success, out Language);
                Assert.False(Success);
            }
        }
    }
}
