/*
 * A dialog that collects a project's input files: a pick-and-place CSV, top and bottom board
 * images and their alternates. The paths come from file pickers, from a saved project file or from
 * a zip archive. The constructor sets which controls are usable for the chosen mode and fills the
 * boxes from the shared Project's ProjectFile, creating one if none exists, so every handler can
 * write to it directly. The browse handlers write each chosen path to both the ProjectFile and its
 * box. The zip import fills only the boxes, which OK then copies back.
 */
using System.IO.Compression;

namespace EPickNPlace
{
    public partial class FileLoadForm : Form
    {
        /// <summary>
        /// Values accepted as targetMode by the constructor.
        /// </summary>
        public class mode
        {
            public const int ProjectNewMode = 1;
            public const int ProjectOpenMode = 2;
        } 
        /// <summary>
        /// The caller's project; handlers change its ProjectFile in place.
        /// </summary>
        private Project Project;
        /// <summary>
        /// Resolved against the working directory when the form is built, so the default Temp
        /// folder follows wherever the process was started.
        /// </summary>
        private string basePath = Path.GetFullPath("Temp");
        /// <summary>
        /// Any targetMode other than the two constants leaves every control enabled as the designer
        /// made it, and the title unchanged.
        /// </summary>
        public FileLoadForm(ref Project project, int targetMode)
        {
            InitializeComponent();
            Project = project;
            switch (targetMode)
            {
                case mode.ProjectNewMode:
                    {
                        // New mode disables only the project-file picker; the other file buttons
                        // stay enabled from the designer.
                        tbProjectFile.Enabled = false;
                        butProject.Enabled = false;
                        tbPKPFile.Enabled = true;
                        tbTopImage.Enabled = true;
                        tbBottomImage.Enabled = true;
                        tbAltTopImage.Enabled = true;
                        tbAltBottomImage.Enabled = true;
                        this.Text = "New Project";
                        tbPKPFile.Text = "";
                        tbTopImage.Text = "";
                        tbBottomImage.Text = "";
                        tbAltTopImage.Text = "";
                        tbAltBottomImage.Text = "";
                        break;
                    }
                case mode.ProjectOpenMode:
                    {
                        // Open mode leaves only the project picker usable, so the other paths can
                        // come only from a loaded project file.
                        tbProjectFile.Enabled = true;
                        tbPKPFile.Enabled = false;
                        butLoadPKPFile.Enabled = false;
                        tbTopImage.Enabled = false;
                        butLoadTopImageFile.Enabled = false;
                        tbBottomImage.Enabled = false;
                        butBottomImageFile.Enabled = false;
                        tbAltBottomImage.Enabled = false;
                        butAltBottomImageFile.Enabled = false;
                        tbAltTopImage.Enabled = false;
                        butLoadAltImageFile.Enabled = false;
                        this.Text = "Open Project";
                        break;
                    }
            }
            // This runs after the switch, so in new mode an existing ProjectFile refills the boxes
            // just cleared; the two alternate-image boxes are not refilled here.
            if (Project.ProjectFile != null)
            {
                tbPKPFile.Text = Project.ProjectFile.PNPFileName;
                tbTopImage.Text = Project.ProjectFile.TopImageFileName;
                tbBottomImage.Text = Project.ProjectFile.BottomImageFile;
                tbProjectFile.Text = Project.ProjectFile.Name;
            }
            else
                Project.ProjectFile = new();

        }

        private void butLoadPKPFile_Click(object sender, EventArgs e)
        {
            // Each filter is a label|pattern pair, and the last pair lets the user pick any file.
            OpenFileDialog dlg = new();
            dlg.Filter = "PKP Files (*.csv)|*.csv|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbPKPFile.Text = dlg.FileName;
                Project.ProjectFile.PNPFileName = dlg.FileName;
            }
        }

        private void butLoadTopImageFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "BMP Files (*.bmp)|*.bmp|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Project.ProjectFile.TopImageFileName = dlg.FileName;
                tbTopImage.Text = dlg.FileName;
            }
        }

        private void butLoadAltImageFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "JPG Files (*.jpg)|*.jpg|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Project.ProjectFile.AltTopImageFile = dlg.FileName;
                tbAltTopImage.Text = dlg.FileName;
            }
        }

        private void butProject_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "EPJ Files (*.epj)|*.epj|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only the file name is shown here, while the other boxes hold full paths.
                tbProjectFile.Text = Path.GetFileName(dlg.FileName);
                Project.LoadFromFile(dlg.FileName);
                // Boxes are refreshed from ProjectFile after loading, so they reflect whatever
                // LoadFromFile placed there.
                tbTopImage.Text = Project.ProjectFile.TopImageFileName;
                tbAltTopImage.Text = Project.ProjectFile.AltTopImageFile;
                tbBottomImage.Text = Project.ProjectFile.BottomImageFile;
                tbAltBottomImage.Text = Project.ProjectFile.AltBottomImageFile;
                tbPKPFile.Text = Project.ProjectFile.PNPFileName;
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form closes after this runs. Copying the boxes
        /// keeps paths that were typed or filled by the zip import. The alternate-image paths are
        /// not copied and keep the values set by their browse handlers or by the loaded project.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            Project.ProjectFile.TopImageFileName = tbTopImage.Text;
            Project.ProjectFile.BottomImageFile = tbBottomImage.Text;
            Project.ProjectFile.PNPFileName = tbPKPFile.Text;
        }

        private void FileLoadForm_Load(object sender, EventArgs e)
        {

        }

        private void butBottomImageFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "BMP Files (*.bmp)|*.bmp|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Project.ProjectFile.BottomImageFile = dlg.FileName;
                tbBottomImage.Text = dlg.FileName;
            }
        }

        private void butAltBottomImageFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "JPG Files (*.jpg)|*.jpg|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Project.ProjectFile.AltBottomImageFile = dlg.FileName;
                tbAltBottomImage.Text = dlg.FileName;
            }
        }

        private void tbPKPFile_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The archive is read in place; matching entries are extracted to disk and the resulting
        /// paths are put in the boxes.
        /// </summary>
        private void butEigerZip_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "*.zip|*.zip";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string TopImageFileName = "";
                string BotImageFileName = "";
                string PNPfileName = "";
                // The check is case-sensitive; a zip whose name lacks the marker is ignored with
                // no message.
                if (Path.GetFileName(dlg.FileName).Contains("MANUFACTURE"))
                {
                    FolderBrowserDialog dlg2 = new FolderBrowserDialog();
                    if (dlg2.ShowDialog() == DialogResult.OK)
                    {
                        // If the folder dialog is cancelled, basePath keeps the folder from an
                        // earlier import, or else the Temp folder.
                        basePath = dlg2.SelectedPath;
                    }

                    string dlgName  = Path.GetFileName(dlg.FileName);
                    // The prefix is everything before the first MANUFACTURE. For example,
                    // BoardA_MANUFACTURE.zip gives BoardA_, so the entries looked for are
                    // BoardA_TopImage.bmp, BoardA_BotImage.bmp and BoardA_PKP.csv.
                    string BasicName = dlgName.Substring(0, dlgName.IndexOf("MANUFACTURE"));
                    TopImageFileName = BasicName + "TopImage.bmp";
                    BotImageFileName = BasicName + "BotImage.bmp";
                    PNPfileName = BasicName + "PKP.csv";
                    // ExtractToFile needs the target folder to exist; if the folder is already
                    // there, nothing changes.
                    Directory.CreateDirectory(basePath);
                    using (ZipArchive archive = ZipFile.Open(dlg.FileName, ZipArchiveMode.Read))
                    {
                        foreach (ZipArchiveEntry entry in archive.Entries)
                        {
                            // entry.Name has no folder part, so a match can come from any folder
                            // in the archive. When two entries match, the later one overwrites the
                            // earlier file. The boxes get the path the file is written to.
                            if (entry.Name == PNPfileName)
                            {
                                // The true argument replaces a file of the same name, such as one
                                // left by an earlier import into the same folder.
                                entry.ExtractToFile(basePath + "\\" + entry.Name, true);
                                tbPKPFile.Text = basePath + "\\" + entry.Name;
                            }
                            if (entry.Name == TopImageFileName)
                            {
                                entry.ExtractToFile(basePath + "\\" + entry.Name, true);
                                tbTopImage.Text = basePath + "\\" + entry.Name;
                            }
                            if (entry.Name == BotImageFileName)
                            {
                                entry.ExtractToFile(basePath + "\\" + entry.Name, true);
                                tbBottomImage.Text = basePath + "\\" + entry.Name;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The folder picked here is not stored, so basePath stays as it was.
        /// </summary>
        private void Path_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.ShowDialog();
        }
    }
}
