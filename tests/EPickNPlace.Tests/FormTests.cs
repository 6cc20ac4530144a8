/*
 * Tests drive FileLoadForm through its controls, found by name anywhere in a form's control tree.
 * ImportZip answers the modal dialogs that the zip button opens by polling the open forms from a
 * timer, since PerformClick does not return until those dialogs close. The zip test builds an
 * archive holding one PKP entry under a folder, then checks which archive names are taken and
 * where the extracted file lands.
 */
using System.IO.Compression;

namespace EPickNPlace.Tests
{
    public class FormTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws unless exactly one control has that name, so a missing or duplicated
            // name fails the test.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Presses Manufacture Zip, answers the file dialog with zipFile and cancels the folder
        /// dialog.
        /// </summary>
        static void ImportZip(FileLoadForm form, string zipFile)
        {
            // A Windows Forms timer ticks on the UI thread, here every 100 ms, while the modal
            // dialog's message loop runs.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The newest open form is the topmost dialog; while only the form itself is
                    // open, the tick does nothing.
                    Form dialog = Application.OpenForms.Cast<Form>().Last();
                    if (dialog == form)
                    {
                        return;
                    }
                    // A dialog with an Open button is treated as the file dialog: its focused
                    // combo box gets the path, then Open is pressed. Any other dialog is
                    // cancelled.
                    Button open = dialog.Controls.OfType<Button>().SingleOrDefault(b => b.Text == "Open");
                    if (open != null)
                    {
                        dialog.Controls.OfType<ComboBox>().Single(c => c.Focused).Text = zipFile;
                        open.PerformClick();
                    }
                    else
                    {
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
                    }
                };
                timer.Start();
                // Returns only after every dialog it opened has closed; disposing then stops the
                // timer.
                Find<Button>(form, "butEigerZip").PerformClick();
            }
        }

        [Fact]
        public void FileLoadFormOKCopiesItsBoxesIntoTheProject()
        {
            Project project = new Project();
            using (FileLoadForm form = new FileLoadForm(ref project, FileLoadForm.mode.ProjectNewMode))
            {
                form.Show();
                Find<TextBox>(form, "tbPKPFile").Text = "board.csv";
                Find<TextBox>(form, "tbTopImage").Text = "top.bmp";
                Find<TextBox>(form, "tbBottomImage").Text = "bot.bmp";
                // OK copies the three boxes into the ProjectFile of the project passed by ref.
                Find<Button>(form, "butOK").PerformClick();
            }
            Assert.Equal(new[] { "board.csv", "top.bmp", "bot.bmp" },
                new[] { project.ProjectFile.PNPFileName, project.ProjectFile.TopImageFileName, project.ProjectFile.BottomImageFile });
        }

        [Fact]
        public void ManufactureZipIsExtractedIntoTheProject()
        {
            string folder = Path.Combine(Path.GetTempPath(), "MANUFACTURE" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            string zipFile = Path.Combine(folder, "B1_MANUFACTURE.zip");
            using (ZipArchive archive = ZipFile.Open(zipFile, ZipArchiveMode.Create))
            {
                archive.CreateEntry("board/B1_PKP.csv");
            }
            // The copy sits in the MANUFACTURE folder but its own name lacks MANUFACTURE.
            File.Copy(zipFile, Path.Combine(folder, "board.zip"));

            Project project = new Project();
            using (FileLoadForm form = new FileLoadForm(ref project, FileLoadForm.mode.ProjectNewMode))
            {
                form.Show();
                // Only the file name is looked at, so a "MANUFACTURE" folder imports nothing.
                ImportZip(form, Path.Combine(folder, "board.zip"));
                Assert.Equal("", Find<TextBox>(form, "tbPKPFile").Text);
                // With no folder chosen, the files go to the Temp folder.
                ImportZip(form, zipFile);
                Find<Button>(form, "butOK").PerformClick();
            }
            // The entry is extracted without its "board/" folder into a Temp folder under the
            // current directory, e.g. "...\Temp\B1_PKP.csv".
            Assert.Equal(Path.GetFullPath("Temp") + "\\B1_PKP.csv", project.ProjectFile.PNPFileName);
            Assert.True(File.Exists(project.ProjectFile.PNPFileName));
        }
    }
}
