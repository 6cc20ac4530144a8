/*
 * Main window of the program. New Project and Open Project both run LoadProject, which uses the
 * FileLoadForm dialog to fill a Project, loads the PKP file it names into a
 * PickNPlaceFileManipulator, reports any data errors and shows the placements in the grid. The
 * other handlers share the project and list fields, so Save, Export CSV and Binning start disabled
 * and are enabled only after a load. Binning changes the same list object, so the grid is only
 * rebound when it returns OK.
 */
namespace EPickNPlace
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Null until a load dialog returns OK; it and pickNPlaceList are replaced together.
        /// </summary>
        private Project project;
        private RalvaVik.PickNPlaceFileManipulator pickNPlaceList;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// newProject is filled by the dialog through ref, and the current project and list are
        /// replaced only on OK, so Cancel keeps whatever was loaded before. Validation errors and
        /// missing positions are gathered into one message but never stop the load.
        /// </summary>
        private void LoadProject(int targetMode)
        {
            Project newProject = new();
            FileLoadForm dlg = new(ref newProject, targetMode);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                project = newProject;
                pickNPlaceList = new();
                pickNPlaceList.LoadFromFile(project.ProjectFile.PNPFileName);
                List<string> errorList = new();
                // The true or false result is ignored; only the messages added to errorList are
                // used.
                pickNPlaceList.IsDataGood(ref errorList);
                if (!pickNPlaceList.HasAllPositionData())
                {
                    errorList.Add("Some placements have no X or Y position");
                }
                if (errorList.Count > 0)
                {
                    MessageBox.Show(string.Join("\r\n", errorList), "PKP File");
                }
                ShowPlacements();
                saveProjectToolStripMenuItem.Enabled = true;
                exportCSVToolStripMenuItem.Enabled = true;
                binningToolStripMenuItem.Enabled = true;
            }
        }

        private void ShowPlacements()
        {
            // DataSource is cleared first so the grid rebuilds its rows even when the same list
            // object is assigned again after Binning.
            dgvPlacements.DataSource = null;
            dgvPlacements.DataSource = pickNPlaceList.PickNPlaceListItems;
        }

        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadProject(FileLoadForm.mode.ProjectNewMode);
        }

        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadProject(FileLoadForm.mode.ProjectOpenMode);
        }

        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new();
            dlg.Filter = "EPJ Files (*.epj)|*.epj|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                project.SaveToFile(dlg.FileName);
            }
        }

        private void exportCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new();
            dlg.Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The second argument is the chosen name without folder or extension, e.g.
                // "C:\out\board.csv" gives "board".
                pickNPlaceList.WriteToCSV(dlg.FileName, Path.GetFileNameWithoutExtension(dlg.FileName));
            }
        }

        private void binningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog works directly on pickNPlaceList, so after OK only the grid needs
            // refreshing.
            Binning dlg = new(pickNPlaceList);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ShowPlacements();
            }
        }
    }
}
