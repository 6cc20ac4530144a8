namespace EPickNPlace.Tests
{
    public class FormTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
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
                Find<Button>(form, "butOK").PerformClick();
            }
            Assert.Equal(new[] { "board.csv", "top.bmp", "bot.bmp" },
                new[] { project.ProjectFile.PNPFileName, project.ProjectFile.TopImageFileName, project.ProjectFile.BottomImageFile });
        }
    }
}
