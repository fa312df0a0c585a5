using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using TagCloud;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TagCloudWrapper.Tests
{
    /// <summary>
    /// The shown Form1, driven as a user would: buttons by name, clicks in the cloud, file dialogs.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "TagCloudTests" + Guid.NewGuid().ToString("N"));

        public Window()
        {
            Directory.CreateDirectory(Folder);
            Form.Show();
            Application.DoEvents();
        }

        public TagCloudControl Cloud
        {
            get { return (TagCloudControl)Find("tagCloudControl1"); }
        }

        public Control Find(string Name)
        {
            return Form.Controls.Find(Name, true).Single();
        }

        public void Click(string Name)
        {
            ((Button)Find(Name)).PerformClick();
        }

        /// <summary>
        /// Clicks the button, answering the file dialog it opens with Filename.
        /// </summary>
        public void Click(string Name, string Filename)
        {
            // Mono's dialog falls back to the Desktop folder when the one it remembers is gone,
            // and cannot save while that is missing too
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Timer Timer = new Timer();
            Timer.Interval = 100;
            int Ticks = 0;
            Timer.Tick += (Sender, e) =>
            {
                Form Dialog = Application.OpenForms.Cast<Form>().LastOrDefault(F => F != Form && F.Visible);
                if (Dialog == null)
                    return;
                if (Ticks++ == 0)
                {
                    Dialog.Controls.OfType<ComboBox>().Single(C => C.DropDownStyle == ComboBoxStyle.DropDown).Text = Filename;
                    // Clicked after this tick, so that the ticks go on should the dialog not close
                    Dialog.BeginInvoke(new Action(((Button)Dialog.AcceptButton).PerformClick));
                }
                else if (Ticks > 50)
                    Dialog.Close();
            };
            Timer.Start();
            Click(Name);
            Timer.Dispose();
        }

        public string Text(string Name)
        {
            return Find(Name).Text;
        }

        public string WriteFile(string Name, string Content)
        {
            string Filename = Path.Combine(Folder, Name);
            File.WriteAllText(Filename, Content);
            return Filename;
        }

        /// <summary>
        /// Raises a left mouse click at a point of the cloud.
        /// </summary>
        public void ClickAt(Point Point)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Cloud, new object[] { new MouseEventArgs(MouseButtons.Left, 1, Point.X, Point.Y, 0) });
        }

        /// <summary>
        /// The points of the drawn cloud whose colour matches, leaving out its border.
        /// </summary>
        public List<Point> Ink(Func<Color, bool> Match)
        {
            List<Point> Points = new List<Point>();
            using (Bitmap Picture = new Bitmap(Cloud.Width, Cloud.Height))
            {
                Cloud.DrawToBitmap(Picture, new Rectangle(Point.Empty, Picture.Size));
                for (int Y = 2; Y < Picture.Height - 2; Y++)
                    for (int X = 2; X < Picture.Width - 2; X++)
                        if (Match(Picture.GetPixel(X, Y)))
                            Points.Add(new Point(X, Y));
            }
            return Points;
        }

        public static bool Dark(Color C) { return C.R + C.G + C.B < 600; }
        public static bool Red(Color C) { return C.R > 180 && C.G < 90 && C.B < 90; }
        public static bool Green(Color C) { return C.G > 90 && C.R < 60 && C.B < 60; }
        public static bool Blue(Color C) { return C.B > 90 && C.R < 60 && C.G < 60; }

        /// <summary>
        /// The items the cloud holds, text to occurrence, as its tag file gives them.
        /// </summary>
        public Dictionary<string, int> Held()
        {
            string Filename = Path.Combine(Folder, "held.xml");
            Assert.True(Cloud.WriteTagFile(Filename));
            XmlDocument Document = new XmlDocument();
            Document.Load(Filename);
            return Document.DocumentElement.ChildNodes.Cast<XmlElement>()
                .ToDictionary(E => E.GetAttribute("Text"), E => int.Parse(E.GetAttribute("Occurrence")));
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
