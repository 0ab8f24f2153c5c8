/*
 * Runs the main window, which splits a chosen file into numbered segments or merges them back,
 * depending on the Merge checkbox. The work itself is done by a SplitFile or MergeFile object kept
 * in _file, whose methods are called by name through reflection. A split builds a SplitFile from
 * the path, segment size, unit and save folder, sizes the progress bar to the segment count, then
 * starts SplitAsynch. A merge builds a MergeFile, optionally unzips archives first, then starts
 * MergeAsynch. Toggling Merge swaps which controls are enabled, resets the inputs and trims the
 * file path to its folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DesktopFileSplitter.SplitterProject.Classes;
using DesktopFileSplitter.SplitterProject.Enums;
using DesktopFileSplitter.SplitterProject.Interfaces;
using DesktopFileSplitter.SplitterProject.Properties;

namespace DesktopFileSplitter.SplitterProject
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Null until the first split or merge click, after which each click replaces it;
        /// ZipTheSplitFile and the unzip loop act on whichever object was made last.
        /// </summary>
        private ISplitMerge _file;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            Icon = Resources.split;
        }

        private void btnFileChooser_Click(object sender, EventArgs e)
        {
            SetTheFileSourcePath(btnFileChooser);
        }

        #region File Size Message

        /// <summary>
        /// Long division truncates the size to a whole count of the MB unit; an empty path shows
        /// nothing, and a path to a missing file makes FileInfo.Length throw.
        /// </summary>
        private void SetFileLblFileSizeText()
        {
            lblTotalFileSize.Text = string.IsNullOrEmpty(txtFile.Text)
                                        ? string.Empty
                                        : string.Format("{0} MB", new FileInfo(txtFile.Text).Length/(long) SplitFileUnitOfMeasureForSize.MB);
        }

        #endregion

        #region File Path Logic


        private void SetTheFileSourcePath(Button sender)
        {
            if (sender == btnFileChooser)
            {
                if (!chkMerge.Checked)
                {
                    // The dialog result is not checked, so FileName is copied whether the user
                    // confirmed or cancelled.
                    SplitFileDialog.ShowDialog();
                    txtFile.Text = SplitFileDialog.FileName;
                    SetFileLblFileSizeText();
                }
                else
                {
                    if (MergeFolderBrowser.ShowDialog() == DialogResult.OK)
                        txtFile.Text = string.Format("{0}\\", MergeFolderBrowser.SelectedPath);
                }
            }
            else
            {
                // Any other button copies the folder last picked in SavePathDialog without showing
                // the dialog.
                txtSavePath.Text = string.Format("{0}\\", SavePathDialog.SelectedPath);
            }
        }


        private void btnSavePath_Click(object sender, EventArgs e)
        {
            SetTheSaveFilePath();
        }

        private void SetTheSaveFilePath()
        {
            // The backslash added here is kept, and GetSplitFileSavePath appends a second one.
            if (SavePathDialog.ShowDialog() == DialogResult.OK)
                txtSavePath.Text = string.Format("{0}\\", SavePathDialog.SelectedPath);
        }

        #endregion

        #region Split Methods & Accessory Methods

        private void btnSplit_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(nudSegSize.Value.ToString()))
            {
                if (!string.IsNullOrEmpty(txtFile.Text))
                {
                    SplitFileUnitOfMeasureForSize unitOfMeasure = GetTheFileChunksUnitOfMeasure();
                    string savePath = GetSplitFileSavePath();

                    // The cast to int cannot overflow because nudSegSize's Maximum is
                    // int.MaxValue.
                    _file = new SplitFile(txtFile.Text, (int) nudSegSize.Value, unitOfMeasure, savePath);

                    // The bar is sized before SplitAsynch starts; that method is found by name, so
                    // the object's type needs a public parameterless SplitAsynch, or GetMethod
                    // returns null and the call throws.
                    InitializeTheActionProgressBarInfo();

                    //Action Threaded...
                    _file.GetType().GetMethod("SplitAsynch")
                        .Invoke(_file, null);
                }
                else
                {
                    DisplayAMessageBox("Please choose a file!", MessageBoxIcon.Error);
                }
            }
            else
            {
                DisplayAMessageBox("Please choose a segment size!", MessageBoxIcon.Error);
            }
        }

        private void InitializeTheActionProgressBarInfo()
        {
            // Segment size in bytes is the count times the unit's value, multiplied as long so
            // large sizes do not overflow int.
            var segsize = (long) nudSegSize.Value*(long) GetTheFileChunksUnitOfMeasure();
            tspbActionProgress.Minimum = 0;
            // Maximum is the number of segments, and each segment steps the bar by one.
            tspbActionProgress.Maximum = (int) ((new FileInfo(txtFile.Text).Length + segsize - 1)/segsize);
            tspbActionProgress.Step = 1;
        }

        private string GetSplitFileSavePath()
        {
            // With no save path, segments go to the source file's own folder.
            return (string.IsNullOrEmpty(txtSavePath.Text) ? Path.GetDirectoryName(txtFile.Text) : txtSavePath.Text) +
                   "\\";
        }

        private SplitFileUnitOfMeasureForSize GetTheFileChunksUnitOfMeasure()
        {
            // Megabytes is the fallback when neither Bytes nor Kilobytes is checked.
            SplitFileUnitOfMeasureForSize unitOfMeasure = SplitFileUnitOfMeasureForSize.MB;

            //Reset the unit of measure..
            if (radBs.Checked)
                unitOfMeasure = SplitFileUnitOfMeasureForSize.B;
            if (radKbs.Checked)
                unitOfMeasure = SplitFileUnitOfMeasureForSize.KB;


            return unitOfMeasure;
        }

        private void DeleteSegmentsAfterTheyHaveBeenZipped()
        {
            // This lists the save folder, not the source folder, so it must match where the split
            // wrote.
            Directory.GetFiles(GetSplitFileSavePath()).ToList()
                .ForEach(
                file =>
                                    {
                                        // Only this file's segments are deleted, and any other file there is kept.
                                        if (IsASegmentOfTheFile(file, Path.GetFileName(txtFile.Text)))
                                        {
                                            File.Delete(file);
                                        }
                                    });
        }

        // A segment of a file is named after it, with a whole number for an extension.
        private static bool IsASegmentOfTheFile(string path, string fileName)
        {
            // For example, "movie.mp4.3" is a segment of "movie.mp4", while "movie.mp4.zip" is not
            // because "zip" does not parse as an int.
            return Path.GetFileNameWithoutExtension(path) == fileName &&
                   int.TryParse(Path.GetExtension(path).TrimStart('.'), out _);
        }

        public void ZipTheSplitFile(int fileCount, string file)
        {
            // Zip gets the full path, the count and the trimmed password; if it throws, Invoke
            // wraps the exception in TargetInvocationException and the segments are not deleted.
            _file.GetType().GetMethod("Zip")
                .Invoke(_file, new object[] {Path.GetFullPath(file), fileCount, txtZipPass.Text.Trim()});

            DeleteSegmentsAfterTheyHaveBeenZipped();
        }

        #endregion

        #region Merge Methods & Accessory Methods

        private void btnMerge_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtFile.Text))
            {
                if (string.IsNullOrEmpty(txtSavePath.Text))
                {
                    // Without a save path, MergeFile gets a null destination and archives are
                    // unzipped into the chosen folder itself.
                    InstantiateANewMergeFileObject(txtFile.Text);

                    if (chkZipUnzip.Checked)
                        UnzipFilesThatWereZippedDuringSplit(txtFile.Text);
                }
                else
                {
                    // With a save path, both the merge destination and the unzip output use it.
                    InstantiateANewMergeFileObject(txtFile.Text, txtSavePath.Text);

                    if (chkZipUnzip.Checked)
                        UnzipFilesThatWereZippedDuringSplit(txtSavePath.Text);
                }

                // Unzipping finishes first, so its extracted files are on disk before MergeAsynch
                // is invoked.
                MergeTheSplitFile();
            }
            else
            {
                DisplayAMessageBox("Please choose a save path!", MessageBoxIcon.Error);
            }
        }

        private void InstantiateANewMergeFileObject(string sourceFile)
        {
            _file = new MergeFile(sourceFile, null);
        }

        private void InstantiateANewMergeFileObject(string sourceFile, string destination)
        {
            _file = new MergeFile(sourceFile, destination);
        }

        private void MergeTheSplitFile()
        {
            _file.GetType().GetMethod("MergeAsynch")
                .Invoke(_file, null);
        }

        private void UnzipFilesThatWereZippedDuringSplit(string sourcePath)
        {
            // This lists the folder in txtFile, while sourcePath is where Unzip writes. The first
            // Unzip that fails deletes that archive's segments from the txtFile folder and stops the loop.
            string[] files = Directory.GetFiles(txtFile.Text);

            //This is a little hackish, but it works.
            for (int i = 0; i < files.Length; i++)
            {
                var fileName = files[i];
                string successStatus = null;
                if (!string.IsNullOrEmpty(sourcePath))
                {
                    // Every file in the folder, whatever its extension, is passed to Unzip along
                    // with the delete-originals flag and the untrimmed password.
                    successStatus = _file.GetType().GetMethod("Unzip")
                        .Invoke(_file,
                                new object[]
                                    {
                                        Path.GetFullPath(fileName), sourcePath?? Path.GetFullPath(fileName), chkDeleteOgnlFiles.Checked
                                        ,txtZipPass.Text
                                    })
                        .ToString();
                }

                if (!string.IsNullOrEmpty(successStatus))
                {
                    // Segments are matched on the archive's name minus its last extension: an
                    // archive named "data.bin.zip" gives "data.bin", which matches "data.bin.1"
                    // and "data.bin.2".
                    var segments = (from f in Directory.GetFiles(txtFile.Text)
                                    where IsASegmentOfTheFile(f, Path.GetFileNameWithoutExtension(fileName))
                                    select f).ToList();

                    for (int elem = 0; elem < segments.Count(); elem++)
                        File.Delete(segments[elem]);

                    break;
                }
            }
        }
        #endregion


        private void chkZipUnzip_CheckedChanged(object sender, EventArgs e)
        {
            // The delete box follows the zip box only while already checked, so unchecking zip
            // clears it but checking zip never sets it.
            if (chkDeleteOgnlFiles.Checked)
            {
                chkDeleteOgnlFiles.Checked = chkZipUnzip.Checked;
            }

            txtZipPass.Enabled = chkZipUnzip.Checked;
        }


        private void chkMerge_CheckedChanged(object sender, EventArgs e)
        {
            ToggleControlsEnabledPropertyByChkMergedValue();
            ToggleMergeButtons();

            // The segment size drops back to its minimum of 2 and the save path is cleared, so
            // values from one mode do not carry into the other.
            nudSegSize.Value = nudSegSize.Minimum;
            txtSavePath.Clear();

            if (chkMerge.Checked)
            {
                lblChooseFile.Text = "Choose the file path:";
                chkZipUnzip.Text = "Unzip on Merge";
            }
            else
            {
                lblChooseFile.Text = "Choose a file to split:";
                chkZipUnzip.Text = "Zip on Split";
            }

            //Reset the progress bar...
            tspbActionProgress.Value = 0;

            HandleFilePathOnOperationChange();
        }

        private void HandleFilePathOnOperationChange()
        {
            string fileSource = txtFile.Text;

            // Switching to merge keeps the folder through its last backslash, so
            // "C:\data\movie.mp4" becomes "C:\data\"; switching back to split clears the path,
            // since a folder is not a file to split.
            if (!string.IsNullOrEmpty(fileSource))
                txtFile.Text = chkMerge.Checked ? fileSource.Substring(0, fileSource.LastIndexOf("\\") + 1) : string.Empty;
        }

        private void ToggleControlsEnabledPropertyByChkMergedValue()
        {
            // Split controls and merge controls are enabled by opposite values of the same
            // checkbox, so only one operation can be started at a time.
            grpUnitOfMeasure.Enabled = nudSegSize.Enabled = mnuItemSplitFile.Enabled = btnSplit.Enabled = !chkMerge.Checked;
        }

        private void ToggleMergeButtons()
        {
            btnMerge.Enabled = mnuItemMergeFile.Enabled = chkMerge.Checked;
        }


        private static void DisplayAMessageBox(string message, MessageBoxIcon ico)
        {
            // The caption is the application's product name.
            MessageBox.Show(message, Application.ProductName
                            , MessageBoxButtons.OK
                            , ico);
        }

        #region Menu Item Actions

        private void mnuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
