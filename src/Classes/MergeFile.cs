/*
 * Joins numbered segment files back into whole files on a background worker, and can first extract
 * a zip archive of segments. Unzip, when extraction succeeds, points the shared segments folder at
 * the folder it extracted into, so it has to run before MergeAsynch for the merge to read those
 * segments.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DesktopFileSplitter.SplitterProject.Interfaces;
using DesktopFileSplitter.SplitterProject.Properties;
using Ionic.Zip;

namespace DesktopFileSplitter.SplitterProject.Classes
{
    public class MergeFile : ISplitMerge
    {
        private readonly string _destination;
        private readonly BackgroundWorker _worker = new BackgroundWorker();
        private string _segmentsFolder;

        public MergeFile(string sourceFile, string destination)
        {
            _segmentsFolder = sourceFile;
            _destination = destination;

            _worker.DoWork += JoinTheSegments;
        }

        public void MergeAsynch()
        {
            _worker.RunWorkerAsync();
        }

        // The segments are the files named <name>.<n>, n a whole number. Each name's segments are
        // joined into <name>, in numeric order.
        private void JoinTheSegments(object sender, DoWorkEventArgs e)
        {
            // The parsed number sorts 1, 2, 10 in that order, where a text sort would give 1, 10,
            // 2; names such as notes.txt fail the parse and are skipped.
            var segments = from file in Directory.GetFiles(_segmentsFolder)
                           let number = Path.GetExtension(file).TrimStart('.')
                           where int.TryParse(number, out _)
                           orderby int.Parse(number)
                           select file;

            // GroupBy keeps that order within each group, and the key drops only the number, so
            // data.bin.10 joins data.bin. Folder and name are concatenated as strings, so the
            // folder needs its trailing separator.
            foreach (var file in segments.GroupBy(Path.GetFileNameWithoutExtension))
                using (FileStream merged = File.Create((_destination ?? _segmentsFolder) + file.Key))
                {
                    foreach (string segment in file)
                        using (FileStream input = File.OpenRead(segment))
                            input.CopyTo(merged);
                }
        }

        public string Unzip(string file, string destination, bool deleteOriginal, string password)
        {
            if (Path.GetExtension(file) != Resources.TheWordZipInAllCapsPrecededByAPeriod.ToLower())
                return string.Empty;

            try
            {
                using (ZipFile zip = ZipFile.Read(file))
                {
                    // An empty password is passed on as none.
                    zip.Password = string.IsNullOrEmpty(password) ? null : password;
                    zip.ExtractAll(destination, ExtractExistingFileAction.OverwriteSilently);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            if (deleteOriginal)
                File.Delete(file);

            _segmentsFolder = destination;
            return string.Empty;
        }
    }
}
