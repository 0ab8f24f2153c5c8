/*
 * Drives frmMain through its own controls to check splitting, merging, zipping and unzipping end
 * to end, on files in a fresh temporary folder. The Split and Merge helpers fill the boxes and
 * click a button. They then pump messages until the form's background worker, reached by
 * reflection, stops. A WinForms synchronization context brings the worker's events back to this
 * thread, where Pump runs them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DesktopFileSplitter.SplitterProject;
using Ionic.Zip;
using Xunit;

namespace DesktopFileSplitter.Tests
{
    // Each test drives the real frmMain, shown and then closed, as a user would; the dialogs are
    // skipped by typing the paths into their boxes.
    public class FormTests : IDisposable
    {
        private readonly frmMain _form;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose removes with everything in it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public FormTests()
        {
            // Without this context, BackgroundWorker would raise ProgressChanged and
            // RunWorkerCompleted on pool threads. With it, they are posted here and run inside
            // Application.DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Directory.CreateDirectory(_folder);
            _form = new frmMain();
            // Showing the form puts it in Application.OpenForms, where SplitFile looks it up by
            // name.
            _form.Show();
        }

        public void Dispose()
        {
            _form.Close();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void MergeBoxSwapsTheSplitControlsForTheMergeControlsAndBack()
        {
            // The first four names are split controls and the last two merge controls, in the
            // order of the expected flags below.
            string[] splitThenMerge = {"btnSplit", "mnuItemSplitFile", "nudSegSize", "grpUnitOfMeasure", "btnMerge", "mnuItemMergeFile"};
            Find<NumericUpDown>("nudSegSize").Value = 7;
            Find<TextBox>("txtSavePath").Text = "somewhere\\";
            Find<TextBox>("txtFile").Text = _folder + "\\data.bin";

            Find<CheckBox>("chkMerge").Checked = true;
            Assert.Equal(_folder + "\\", Find<TextBox>("txtFile").Text);
            Assert.Equal(new[] {false, false, false, false, true, true}, splitThenMerge.Select(Enabled));
            Assert.Equal(2, Find<NumericUpDown>("nudSegSize").Value);
            Assert.Equal("", Find<TextBox>("txtSavePath").Text);
            Assert.Equal("Choose the file path:", Find<Label>("lblChooseFile").Text);
            Assert.Equal("Unzip on Merge", Find<CheckBox>("chkZipUnzip").Text);

            Find<CheckBox>("chkMerge").Checked = false;
            Assert.Equal(new[] {true, true, true, true, false, false}, splitThenMerge.Select(Enabled));
            Assert.Equal("", Find<TextBox>("txtFile").Text);
            Assert.Equal("Choose a file to split:", Find<Label>("lblChooseFile").Text);
            Assert.Equal("Zip on Split", Find<CheckBox>("chkZipUnzip").Text);
        }

        [Fact]
        public void CancellingAFolderDialogLeavesItsBoxAsItWas()
        {
            Find<CheckBox>("chkMerge").Checked = true;
            // The WinForms timer ticks on this thread from inside whichever message loop is
            // running. Each tick closes every open form other than _form.
            var cancel = new System.Windows.Forms.Timer {Interval = 500, Enabled = true};
            cancel.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(form => form != _form).ToList().ForEach(form => form.Close());

            Find<Button>("btnFileChooser").PerformClick();
            Find<Button>("btnSavePath").PerformClick();
            cancel.Dispose();

            Assert.Equal("", Find<TextBox>("txtFile").Text);
            Assert.Equal("", Find<TextBox>("txtSavePath").Text);
        }

        [Fact]
        public void ExitClosesTheForm()
        {
            MenuItem("mnuItemExit").PerformClick();

            Assert.True(_form.IsDisposed);
        }

        [Fact]
        public void SplitWritesTheFileInSegmentsOfTheChosenSizeAndFillsTheProgressBar()
        {
            // No unit or size is set, so the form's starting values apply. The expected lengths
            // show these give 2,000,000-byte segments: 5,000,000 bytes split as 2,000,000,
            // 2,000,000 and 1,000,000.
            string file = WriteFile(_folder, "data.bin", 5000000);
            Find<TextBox>("txtSavePath").Text = Folder("save") + "\\";

            Split(file, false, "");

            string segments = Path.Combine(_folder, "save", "data.bin");
            Assert.Equal(new long[] {2000000, 2000000, 1000000}, Segments(segments).Select(f => new FileInfo(f).Length));
            // 2,000,000 is not a multiple of the 81,920-byte buffer, so this checks that the short
            // last read of each segment neither loses nor repeats bytes.
            Assert.Equal(File.ReadAllBytes(file), Segments(segments).SelectMany(File.ReadAllBytes));
            var progress = (ToolStripProgressBar) _form.statusStrip1.Items["tspbActionProgress"];
            Assert.Equal(progress.Maximum, progress.Value);
        }

        /// <summary>
        /// In bytes, 10 split in threes gives 3, 3, 3, 1. In kilobytes, 2 KB is 2,000 bytes, so
        /// 5,000 gives 2,000, 2,000, 1,000.
        /// </summary>
        [Theory]
        [InlineData("radBs", 10, 3, new long[] {3, 3, 3, 1})]
        [InlineData("radKbs", 5000, 2, new long[] {2000, 2000, 1000})]
        public void SplitCountsTheSegmentSizeInTheChosenUnit(string unit, int fileSize, int segmentSize, long[] expected)
        {
            string file = WriteFile(_folder, "data.bin", fileSize);
            Find<RadioButton>(unit).Checked = true;
            Find<NumericUpDown>("nudSegSize").Value = segmentSize;

            Split(file, false, "");

            Assert.Equal(expected, Segments(file).Select(f => new FileInfo(f).Length));
        }

        [Fact]
        public void ZipOnSplitLeavesOnlyThePasswordedArchiveBesideTheFile()
        {
            string song = WriteFile(_folder, "song.mp3", 5000000);
            WriteFile(_folder, "movie.mkv.1", 10); // another file's segment

            Split(song, true, "secret");

            // The sorted listing shows the archive as the only new file: this file's segments are
            // gone, and the other file's segment is untouched.
            Assert.Equal(new[] {"movie.mkv.1", "song.mp3", "song.mp3.zip"}, Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(f => f));
            using (ZipFile zip = ZipFile.Read(song + ".zip"))
            {
                Assert.Equal(new[] {"song.mp3.1", "song.mp3.2", "song.mp3.3"}, zip.Entries.Select(entry => entry.FileName).OrderBy(f => f));
                Assert.Equal(new long[] {2000000, 2000000, 1000000}, zip.Entries.Select(entry => entry.UncompressedSize).OrderByDescending(l => l));
                // The archive is read without a password, so an entry encrypted with secret
                // refuses to extract.
                Assert.Throws<BadPasswordException>(() => zip.Entries.First().Extract(Stream.Null));
            }
        }

        [Fact]
        public void MergeJoinsTheSegmentsInNumericOrderIntoTheSaveFolder()
        {
            byte[] original = Bytes(12345);
            string segments = Folder("segments");
            // Twelve 1,100-byte slices of 12,345 bytes: the first eleven are full, and the twelfth
            // gets the last 245. A text sort would put 10 to 12 right after 1, so comparing the
            // whole file checks numeric order.
            for (int n = 1; n <= 12; n++)
                File.WriteAllBytes(Path.Combine(segments, "data.bin." + n), original.Skip((n - 1)*1100).Take(1100).ToArray());
            string notes = WriteFile(segments, "notes.txt", 100);
            byte[] notesBytes = File.ReadAllBytes(notes);
            byte[] other = File.ReadAllBytes(WriteFile(segments, "other.bin.1", 50)); // another file's segment

            Merge(segments, Folder("save"), false, false, "");

            Assert.Equal(original, File.ReadAllBytes(Path.Combine(_folder, "save", "data.bin")));
            Assert.Equal(other, File.ReadAllBytes(Path.Combine(_folder, "save", "other.bin")));
            Assert.Equal(notesBytes, File.ReadAllBytes(notes));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UnzipOnMergeExtractsWithThePasswordMergesAndDeletesTheArchive(bool intoASaveFolder)
        {
            // A 5,000-byte file in 2,000-byte segments makes three segments, zipped with the
            // password into the segments folder.
            string segments = SplitAndZipIntoAFolder("secret");
            string saveFolder = intoASaveFolder ? Folder("save") : null;
            using (var docx = new ZipFile())
            {
                docx.AddEntry("word.xml", "<doc/>");
                docx.Save(Path.Combine(segments, "report.docx"));
            }

            Merge(segments, saveFolder, true, true, "secret");

            // With no save folder, the merged file is looked for beside the segments, matching
            // MergeFile's fallback to its segments folder.
            Assert.Equal(File.ReadAllBytes(Path.Combine(_folder, "song.mp3")), File.ReadAllBytes(Path.Combine(saveFolder ?? segments, "song.mp3")));
            Assert.False(File.Exists(Path.Combine(segments, "song.mp3.zip")));
            Assert.True(File.Exists(Path.Combine(segments, "report.docx")));
        }

        [Fact]
        public void UnzipOnMergeWithAWrongPasswordMergesNothing()
        {
            string segments = SplitAndZipIntoAFolder("secret");
            WriteFile(segments, "song.mp3.1", 10); // a loose segment, which the failed unzip removes
            string movie = WriteFile(segments, "movie.mkv.1", 10); // another file's segment

            Merge(segments, null, true, true, "wrong");

            Assert.False(File.Exists(Path.Combine(segments, "song.mp3")));
            Assert.True(File.Exists(movie));
        }

        private string SplitAndZipIntoAFolder(string password)
        {
            string segments = Folder("segments");
            // Kilobytes, with the size left at its starting 2, give 2,000-byte segments. The save
            // path sends both the segments and the archive into the new folder.
            Find<RadioButton>("radKbs").Checked = true;
            Find<TextBox>("txtSavePath").Text = segments + "\\";
            Split(WriteFile(_folder, "song.mp3", 5000), true, password);
            return segments;
        }

        private T Find<T>(string name) where T : Control
        {
            // Single throws unless exactly one control of that name exists anywhere in the form.
            return (T) _form.Controls.Find(name, true).Single();
        }

        private bool Enabled(string name)
        {
            Control[] controls = _form.Controls.Find(name, true);
            // Menu items are not Controls, so a name with no matching control is looked up among
            // the menus.
            return controls.Any() ? controls.Single().Enabled : MenuItem(name).Enabled;
        }

        private ToolStripItem MenuItem(string name)
        {
            // Looks through each top menu's drop-down items; the predicate needs exactly one menu
            // to hold the name.
            return Find<MenuStrip>("menuStrip1").Items.Cast<ToolStripMenuItem>()
                .Select(menu => menu.DropDownItems[name]).Single(item => item != null);
        }

        // Pumps the form's messages until done, or until the time is up.
        private static void Pump(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents runs the posted worker callbacks on this thread. The short sleep keeps
                // the loop from spinning, and the time limit ends a hung wait.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Pumps the form's messages until the split or merge that the form started has ended.
        private void WaitForTheWork()
        {
            const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            // frmMain keeps the current SplitFile or MergeFile in a private _file field, and each
            // of them keeps its BackgroundWorker in _worker.
            object file = typeof(frmMain).GetField("_file", field).GetValue(_form);
            var worker = (BackgroundWorker) file.GetType().GetField("_worker", field).GetValue(file);
            Pump(() => !worker.IsBusy);
        }

        private static string[] Segments(string path)
        {
            // Paths are tried from .1 upward and stop at the first missing one, so if data.bin.1
            // to .3 exist this gives three paths. At most 100 are looked for.
            return Enumerable.Range(1, 100).Select(n => path + "." + n).TakeWhile(File.Exists).ToArray();
        }

        private string Folder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(_folder, name)).FullName;
        }

        private static byte[] Bytes(int count)
        {
            var bytes = new byte[count];
            // Seeding with the count makes the bytes the same each time for a given size.
            new Random(count).NextBytes(bytes);
            return bytes;
        }

        private static string WriteFile(string folder, string name, int count)
        {
            string file = Path.Combine(folder, name);
            File.WriteAllBytes(file, Bytes(count));
            return file;
        }

        private void Split(string file, bool zip, string password)
        {
            Find<TextBox>("txtFile").Text = file;
            Find<CheckBox>("chkZipUnzip").Checked = zip;
            Find<TextBox>("txtZipPass").Text = password;
            Find<Button>("btnSplit").PerformClick();
            WaitForTheWork();
        }

        private void Merge(string folder, string saveFolder, bool unzip, bool deleteOriginal, string password)
        {
            // Merge is checked first because checking it rewrites the file box and clears the save
            // path box, so both are typed afterwards. The trailing backslashes are needed because
            // MergeFile joins folder and file name by plain concatenation.
            Find<CheckBox>("chkMerge").Checked = true;
            Find<TextBox>("txtFile").Text = folder + "\\";
            Find<TextBox>("txtSavePath").Text = saveFolder == null ? "" : saveFolder + "\\";
            Find<CheckBox>("chkZipUnzip").Checked = unzip;
            Find<CheckBox>("chkDeleteOgnlFiles").Checked = deleteOriginal;
            Find<TextBox>("txtZipPass").Text = password;
            Find<Button>("btnMerge").PerformClick();
            WaitForTheWork();
        }
    }
}
