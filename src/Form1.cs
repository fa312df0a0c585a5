/*
 * Hosts a TagCloudControl and lets the user exercise it from buttons: adding and removing items,
 * changing colours, frames, underline and fonts, reading and writing tag XML files, loading text
 * and HTML files, and querying click statistics and item counts. Form1_Load stores the control in
 * tcc, and every button handler goes through that field, so Load must run before any button is
 * used. Clicks inside the cloud fill the occurrence and text boxes. The query buttons reuse the
 * text box and blank the occurrence box. Open dialogs start in folders found by walking three
 * levels up from the executable's folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using TagCloud;

namespace TagCloudWrapper
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Null until Form1_Load assigns the control, which is why the button handlers depend on
        /// Load having run.
        /// </summary>
        TagCloudControl tcc;
        /// <summary>
        /// Reused buffer for buttonAddListWith7Items, keyed by the same text that each StringItem
        /// carries.
        /// </summary>
        SortedList<string, TagCloudControl.StringItem> StringCollection = new SortedList<string, TagCloudControl.StringItem>();
        ArrayList ExcludeList = new ArrayList();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control passes the clicked item's text and occurrence, which are shown side by side
        /// in the information group.
        /// </summary>
        private void tagCloudControl1_clickHandler(string Text, double Occurrence)
        {
            textBoxOccurrence.Text = Occurrence.ToString();
            textBoxTheme.Text = Text;
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            tcc = tagCloudControl1;
            textBoxAddItem.Text = "";
            // The box already starts empty, so setting Text to "" may raise no TextChanged event;
            // disabling here keeps the button off until the user types.
            buttonAddThisItem.Enabled = false;

            // Shows the designer's starting values, Height: 198 and Width: 298, before any +10
            // click.
            labelHeight.Text = "Height: " + tcc.ControlHeight.ToString();
            labelWidth.Text = "Width: " + tcc.ControlWidth.ToString();
        }

        private void buttonAdd4Items_Click(object sender, EventArgs e)
        {
            // Insert StringData
            tcc.AddItem("Hello");
            tcc.AddItem("World");
            tcc.AddItem("C#");
            tcc.AddItem("Programming languages");
        }

        private void buttonRemoveOneItem_Click(object sender, EventArgs e)
        {
            // Only "C#" is among the texts that buttonAdd4Items adds; the "ABC" call asks the
            // control to remove a text that may not be present.
            tcc.RemoveItem("ABC");// don't exists
            tcc.RemoveItem("C#");
        }

        private void buttonClearAllItems_Click(object sender, EventArgs e)
        {
            tcc.ClearAllItems();
        }

        private void buttonAddImportantItem_Click(object sender, EventArgs e)
        {
            // Insert visible String with higher Occurrence
            tcc.AddItem("Very Important", 18);
        }

        private void textBoxAddItem_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text enables the button, including text made only of spaces.
            buttonAddThisItem.Enabled = (textBoxAddItem.Text.Length > 0);
        }

        private void buttonAddThisItem_Click(object sender, EventArgs e)
        {
            // The text goes to the control exactly as typed, with no trimming.
            tcc.AddItem(textBoxAddItem.Text, true);
        }

        private void buttonAddListWith7Items_Click(object sender, EventArgs e)
        {
            // SortedList.Add throws ArgumentException on a duplicate key, so clearing first lets
            // the button be pressed more than once.
            StringCollection.Clear();
            StringCollection.Add("Element 1", new TagCloudControl.StringItem("Element 1", 2, true));
            StringCollection.Add("Element 2", new TagCloudControl.StringItem("Element 2", 3, true));
            StringCollection.Add("Element 3", new TagCloudControl.StringItem("Element 3", 4, true));
            StringCollection.Add("Element 4", new TagCloudControl.StringItem("Element 4", 1, true));
            StringCollection.Add("Element 5", new TagCloudControl.StringItem("Element 5", 24, true));
            StringCollection.Add("Element 6", new TagCloudControl.StringItem("Element 6", 4, true));
            StringCollection.Add("Last Element", new TagCloudControl.StringItem("Last Element", 14, true));

            tcc.AddItem(StringCollection);
        }

        private void buttonColorBeige_Click(object sender, EventArgs e)
        {
            tcc.ControlBackColor = Color.Bisque;
        }

        private void buttonColorAzure_Click(object sender, EventArgs e)
        {
            tcc.ControlBackColor = Color.Azure;
        }

        private void buttonFrameOn_Click(object sender, EventArgs e)
        {
            tcc.ControlTextFrame = true;
        }

        private void buttonFrameOff_Click(object sender, EventArgs e)
        {
            tcc.ControlTextFrame = false;
        }

        private void buttonUnderlineOn_Click(object sender, EventArgs e)
        {
            tcc.ControlTextUnderline = true;
        }

        private void buttonUnderlineOff_Click(object sender, EventArgs e)
        {
            tcc.ControlTextUnderline = false;
        }

        private void buttonOutputDesign1_Click(object sender, EventArgs e)
        {
            // The design index is zero-based: the button labelled design 1 passes index 0.
            tcc.SetDesign(0, "Arial", 9, Color.Red);
        }

        private void buttonOutputDesign3_Click(object sender, EventArgs e)
        {
            // Same idea through the OutputDesign overload: the button labelled design 3 passes
            // index 2.
            tcc.SetDesign(2, new TagCloudControl.OutputDesign("Arial", 13, Color.Green));
        }

        private void buttonStandardDesign_Click(object sender, EventArgs e)
        {
            tcc.SetAllDesigns(true);
        }

        private void buttonReadXML_Click(object sender, EventArgs e)
        {
            // The parameterless overload receives no path; which file it reads is decided inside
            // the control, unlike the dialog-driven handler below.
            bool Success = tcc.ReadTagFile();
        }

        private void buttonReadAnyXML_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = GetDefaultThemesDirectory();
            openFileDialog1.Filter = "*.xml | *.xml";
            openFileDialog1.FilterIndex = 1;

            // On Cancel nothing is passed to the control, so the cloud stays as it was.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string Filename = openFileDialog1.FileName;
                bool Success = tcc.ReadTagFile(Filename);
            }
        }

        private void buttonWriteXML_Click(object sender, EventArgs e)
        {
            bool Success = tcc.WriteTagFile();
        }

        private void buttonWriteAnyXML_Click(object sender, EventArgs e)
        {
            // No InitialDirectory is set, so the save dialog opens wherever the system places it
            // rather than in the Themes folder.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "*.xml | *.xml";
            saveFileDialog1.FilterIndex = 1;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string Filename = saveFileDialog1.FileName;
                bool Success = tcc.WriteTagFile(Filename);
            }
        }

        private void buttonMost_Click(object sender, EventArgs e)
        {
            // Statistics queries return only a text, so the occurrence box is blanked to avoid
            // showing a stale number from an earlier click.
            textBoxTheme.Text = tcc.MostClickedItem;
            textBoxOccurrence.Text = "";
        }

        private void buttonLeast_Click(object sender, EventArgs e)
        {
            textBoxTheme.Text = tcc.LeastClickedItem;
            textBoxOccurrence.Text = "";
        }

        private void buttonYoungest_Click(object sender, EventArgs e)
        {
            textBoxTheme.Text = tcc.YoungestClickedItem;
            textBoxOccurrence.Text = "";
        }

        private void buttonOldest_Click(object sender, EventArgs e)
        {
            textBoxTheme.Text = tcc.OldestClickedItem;
            textBoxOccurrence.Text = "";
        }

        private void buttonHowManyItems_Click(object sender, EventArgs e)
        {
            int Count = tcc.ItemsCount;
            textBoxTheme.Text = Count.ToString() + " items in StringCollection";
            textBoxOccurrence.Text = "";
        }

        private void buttonHowManyItemsShown_Click(object sender, EventArgs e)
        {
            // ShownItemsCount is a separate property from ItemsCount, so the two buttons can
            // report different numbers.
            int Count = tcc.ShownItemsCount;
            textBoxTheme.Text = Count.ToString() + " items shown in Cloud";
            textBoxOccurrence.Text = "";
        }

        private void buttonHeightPlus10_Click(object sender, EventArgs e)
        {
            int Height = tcc.ControlHeight;
            // The label is then read back from the control rather than from Height + 10, so it
            // shows the value the control kept, for example 198 becomes 208.
            tcc.ControlHeight = Height + 10;
            labelHeight.Text = "Height: " + tcc.ControlHeight.ToString();
        }

        private void buttonWidthPlus10_Click(object sender, EventArgs e)
        {
            int Width = tcc.ControlWidth;
            // Same read-back pattern as the height button, for example 298 becomes 308.
            tcc.ControlWidth = Width + 10;
            labelWidth.Text = "Width: " + tcc.ControlWidth.ToString();
        }

        private void buttonReadGermanText_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = GetDefaultTextDirectory();
            // Only files ending in _de.txt are listed, and the language is fixed to German by the
            // call below rather than worked out from the file.
            openFileDialog1.Filter = "*_de.txt | *_de.txt";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string Filename = openFileDialog1.FileName;
                bool Success = tcc.ReadTxtFile(Filename, TagCloudControl.TextLanguage.German);
            }
        }

        private void buttonReadEnglishText_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = GetDefaultTextDirectory();
            openFileDialog1.Filter = "*_en.txt | *_en.txt";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string Filename = openFileDialog1.FileName;
                bool Success = tcc.ReadTxtFile(Filename, TagCloudControl.TextLanguage.English);
            }
        }

        private void buttonReadHTMLText_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.htm;*.html | *.htm;*.html";
            openFileDialog1.InitialDirectory = GetDefaultTextDirectory();
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string Filename = openFileDialog1.FileName;
                
                bool Success;
                TagCloudControl.TextLanguage Language;

                // For HTML the language is not fixed by the button but obtained from the file name
                // through TXTHandling, then passed on to ReadHTMLFile.
                TXTHandling.GetFileTypeAndLanguage(Filename, out Success, out Language);
                bool ok = tcc.ReadHTMLFile(Filename, Language);
            }
        }

        /// <summary>
        /// Walks up from the executable's folder and returns its TestFiles\Text subfolder if that
        /// exists, otherwise the folder reached by the walk.
        /// </summary>
        private string GetDefaultTextDirectory()
        {
            string Location = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            int Index;

            // Each pass drops the last backslash segment; D:\app\src\bin\Debug becomes
            // D:\app\src\bin, then D:\app\src, then D:\app, giving D:\app\TestFiles\Text.
            for (int i = 0; i < 3; i++)
            {
                Index = Location.LastIndexOf(@"\");
                // With no backslash left, Substring(0, -1) would throw, so the walk stops early
                // and keeps the shorter climb.
                if (Index < 0)
                    break;
                Location = Location.Substring(0, Index);
            }

            string newDirectory = Location + @"\TestFiles\Text";
            if (Directory.Exists(newDirectory))
                return newDirectory;
            else
                return Location;
        }

        /// <summary>
        /// Same three-level walk as GetDefaultTextDirectory, but aimed at TestFiles\Themes for the
        /// XML open dialog.
        /// </summary>
        private string GetDefaultThemesDirectory()
        {
            string Location = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            int Index;

            for (int i = 0; i < 3; i++)
            {
                Index = Location.LastIndexOf(@"\");
                if (Index < 0)
                    break;
                Location = Location.Substring(0, Index);
            }

            string newDirectory = Location + @"\TestFiles\Themes";
            if (Directory.Exists(newDirectory))
                return newDirectory;
            else
                return Location;
        }
    }
}
