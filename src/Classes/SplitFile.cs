/*
 * Cuts one file into numbered segments of a fixed byte size on a background worker. It steps the
 * main form's progress bar once per segment and, when done, asks that form to zip the segments if
 * its zip box is checked. The segment counter, raised as each segment is created, is what the
 * completion handler passes on. Zip then builds the archive from the same path and count.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DesktopFileSplitter.SplitterProject.Enums;
using DesktopFileSplitter.SplitterProject.Interfaces;
using DesktopFileSplitter.SplitterProject.Properties;
using Ionic.Zip;

namespace DesktopFileSplitter.SplitterProject.Classes
{
    public class SplitFile : ISplitMerge
    {
        private readonly string _file;
        private readonly long _segmentSize;
        private readonly string _savePath;
        private readonly BackgroundWorker _worker = new BackgroundWorker {WorkerReportsProgress = true};
        private int _segmentCount;

        public SplitFile(string file, int size, SplitFileUnitOfMeasureForSize unitOfMeasure, string savePath)
        {
            _file = file;
            // Widening to long before multiplying keeps large sizes from overflowing int: 3000 MB
            // is 3,000,000,000 bytes.
            _segmentSize = size*(long) unitOfMeasure;
            _savePath = savePath;

            _worker.DoWork += WriteTheSegments;
            _worker.ProgressChanged += (sender, e) =>
                                       ((ToolStripProgressBar) MainForm.statusStrip1.Items["tspbActionProgress"]).PerformStep();
            _worker.RunWorkerCompleted += (sender, e) =>
                                          {
                                              if (MainForm.chkZipUnzip.Checked)
                                                  MainForm.ZipTheSplitFile(_segmentCount, SegmentsPath);
                                          };
        }

        private static frmMain MainForm
        {
            get { return (frmMain) Application.OpenForms["frmMain"]; }
        }

        // The segments are this path followed by "." and their number.
        private string SegmentsPath
        {
            get { return _savePath + Path.GetFileName(_file); }
        }

        public void SplitAsynch()
        {
            _worker.RunWorkerAsync();
        }

        private void WriteTheSegments(object sender, DoWorkEventArgs e)
        {
            var buffer = new byte[81920];

            using (FileStream input = File.OpenRead(_file))
            {
                while (input.Position < input.Length)
                {
                    using (FileStream segment = File.Create(SegmentsPath + "." + ++_segmentCount))
                    {
                        int read;
                        // Each read asks for the smaller of the buffer and what the segment still
                        // lacks. A 2,000,000-byte segment therefore takes 24 full reads of 81,920
                        // bytes and one of 33,920 bytes. A read of zero ends the segment at the
                        // end of the file.
                        for (long left = _segmentSize;
                             left > 0 && (read = input.Read(buffer, 0, (int) Math.Min(buffer.Length, left))) > 0;
                             left -= read)
                            segment.Write(buffer, 0, read);
                    }

                    _worker.ReportProgress(0);
                }
            }
        }

        public void Zip(string file, int fileCount, string password)
        {
            using (var zip = new ZipFile())
            {
                // Set before the files are added, so DotNetZip encrypts each entry with it; an
                // empty password means no encryption.
                zip.Password = string.IsNullOrEmpty(password) ? null : password;

                // Entries go at the archive's root, named file.1 to file.N, the same numbering
                // WriteTheSegments used.
                for (int n = 1; n <= fileCount; n++)
                    zip.AddFile(file + "." + n, string.Empty);

                zip.Save(file + Resources.TheWordZipInAllCapsPrecededByAPeriod.ToLower());
            }
        }
    }
}
