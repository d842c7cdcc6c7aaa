/*
 * Drives Form1 through xUnit. The tests reach its private controls by reflection, raise its drag
 * events, click its button, and then check which files in a fresh temporary folder were renamed.
 * xUnit builds a new instance for each test, so the constructor creates the folder and shows the
 * form, and Dispose removes both. Message boxes are caught by a WinForms timer that ticks inside
 * the modal loop the click starts, and their titles are returned so a test can assert that no box
 * or an error box appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path keeps each test's files apart from every other run.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            // Button.PerformClick only raises Click when the button can be selected, which needs
            // the form to be visible.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Recursive delete, because tests leave renamed files and a subfolder behind.
            Directory.Delete(folder, true);
        }

        private T Control<T>(string name)
        {
            // GetField returns null for a name that does not exist, so names must match Form1's
            // private fields exactly as spelled.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Invokes the protected On* method, raising the event as if a real drag had reached
            // the control.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static DragEventArgs Drag(IDataObject data)
        {
            // Effect starts as None, so a test can see whether the handler set it.
            return new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        private void Drop(params string[] paths)
        {
            // Files land on the label as a string array under FileDrop, the same shape as an
            // Explorer drop.
            Raise(Control<Label>("labelFlie"), "OnDragDrop", Drag(new DataObject(DataFormats.FileDrop, paths)));
        }

        private void CreateFile(string name)
        {
            File.WriteAllText(Path.Combine(folder, name), name);
        }

        // Clicks 拡張子変更 and closes each box it shows; returns the boxes' titles.
        private List<string> Change(string oldExtension, string newExtension)
        {
            Control<TextBox>("textBox1").Text = oldExtension;
            Control<TextBox>("textBox2").Text = newExtension;
            var shown = new List<string>();
            // The timer runs on the UI thread and still ticks while the click blocks, because
            // MessageBox's modal loop pumps messages.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes a snapshot with ToList, since closing a form changes OpenForms. Every form
                // other than the test's own is counted as a box.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    shown.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            Control<Button>("button1").PerformClick();
            timer.Stop();
            return shown;
        }

        private string[] Names()
        {
            // An ordinal sort makes assertions independent of the order the file system enumerates
            // files.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void Start_OpensTheWindow()
        {
            string[] seen = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                var opened = Application.OpenForms.OfType<Form1>().Single(f => f != form);
                seen = opened.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Text)
                    .Concat(new[] { opened.Text }).ToArray();
                opened.Close();
            };
            timer.Start();
            // Main blocks in Application.Run until the timer has recorded the second window's
            // visible control texts and closed it.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal(new[] { "拡張子変更", "変更後の拡張子", "", "元の拡張子", "", "ここに拡張子を変更するフォルダをDropして下さい", "拡張子変更" }, seen);
        }

        [Fact]
        public void DragEnter_AcceptsFileDropsOnly()
        {
            var label = Control<Label>("labelFlie");
            var files = Drag(new DataObject(DataFormats.FileDrop, new[] { folder }));
            var text = Drag(new DataObject(DataFormats.Text, "txt"));
            Raise(label, "OnDragEnter", files);
            Raise(label, "OnDragEnter", text);
            Assert.Equal(DragDropEffects.Copy, files.Effect);
            Assert.Equal(DragDropEffects.None, text.Effect);
        }

        [Fact]
        public void Drop_ShowsTheLastPathAndWorksOnIt()
        {
            var other = Path.Combine(folder, "other");
            Directory.CreateDirectory(other);
            File.WriteAllText(Path.Combine(other, "o.txt"), "");
            CreateFile("a.txt");
            // Two paths are dropped, so the label should show only the last one. The file inside
            // the subfolder must survive, which shows the rename does not recurse.
            Drop(other, folder);
            Assert.Equal(folder, Control<Label>("labelFlie").Text);
            // An empty result means a successful rename shows no box.
            Assert.Empty(Change("txt", "md"));
            Assert.Equal(new[] { "a.md" }, Names());
            Assert.True(File.Exists(Path.Combine(other, "o.txt")));
        }

        [Fact]
        public void Hints_HideWhileTheirBoxHoldsText()
        {
            foreach (var pair in new[] { new[] { "textBox1", "label_No1" }, new[] { "textBox2", "label_No2" } })
            {
                var box = Control<TextBox>(pair[0]);
                var hint = Control<Label>(pair[1]);
                box.Text = "txt";
                // Setting Text raises TextChanged, which is expected to toggle the hint.
                Assert.False(hint.Visible);
                box.Text = "";
                Assert.True(hint.Visible);
            }
        }

        [Fact]
        public void Change_RenamesOnlyTheExactExtension()
        {
            CreateFile("a.txt");
            // b.TXT must stay unchanged, so the extension match is case-sensitive.
            CreateFile("b.TXT");
            CreateFile("c.log");
            CreateFile("d");
            Drop(folder);
            Assert.Empty(Change("txt", "md"));
            Assert.Equal(new[] { "a.md", "b.TXT", "c.log", "d" }, Names());
        }

        [Fact]
        public void Change_EmptyFirstBoxPicksFilesWithNoExtension()
        {
            CreateFile("a.txt");
            CreateFile("d");
            Drop(folder);
            Assert.Empty(Change("", "md"));
            Assert.Equal(new[] { "a.txt", "d.md" }, Names());
        }

        [Fact]
        public void Change_ErrorsShowTheBoxAndKeepEarlierRenames()
        {
            // Before any drop there is no folder, so the click shows one box titled エラー.
            Assert.Equal(new[] { "エラー" }, Change("txt", "md"));

            CreateFile("a.txt");
            CreateFile("b.txt");
            CreateFile("c.txt");
            var order = Directory.GetFiles(folder).Select(Path.GetFileName).ToList();
            // Creates the .md name of the second enumerated file so that renaming it collides. For
            // example, with a.txt, b.txt, c.txt and b.md present, a.txt becomes a.md, b.txt fails,
            // and c.txt is never reached.
            var taken = Path.ChangeExtension(order[1], ".md");
            CreateFile(taken);
            Drop(folder);
            Assert.Equal(new[] { "エラー" }, Change("txt", "md"));
            var expected = new[] { Path.ChangeExtension(order[0], ".md"), order[1], taken, order[2] }
                .OrderBy(n => n, StringComparer.Ordinal);
            Assert.Equal(expected, Names());
        }
    }
}
