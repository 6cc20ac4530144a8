/*
 * Saves and loads a board's file names as XML through an XmlSerializer for ProjectFile. The stored
 * Name is never trusted: both methods set it to the file name of the path used, so it always
 * follows the file on disk.
 */
using System.Xml.Serialization;

namespace EPickNPlace
{
    /// <summary>
    /// The files of one board. An .epj file is this ProjectFile written as XML.
    /// </summary>
    public class ProjectFile
    {
        public string Name;
        public string PNPFileName;
        public string TopImageFileName;
        public string BottomImageFile;
        public string AltTopImageFile;
        public string AltBottomImageFile;
    }

    public class Project
    {
        public ProjectFile ProjectFile;

        public void LoadFromFile(string filename)
        {
            using (StreamReader sr = new StreamReader(filename))
            {
                ProjectFile = (ProjectFile)new XmlSerializer(typeof(ProjectFile)).Deserialize(sr);
            }
            // Set after deserializing, so whatever Name the XML held is replaced, e.g.
            // "C:\jobs\board.epj" gives "board.epj".
            ProjectFile.Name = Path.GetFileName(filename);
        }

        public void SaveToFile(string filename)
        {
            // Set before writing, so the saved XML carries the new name; ProjectFile must already
            // be set.
            ProjectFile.Name = Path.GetFileName(filename);
            using (StreamWriter sw = new StreamWriter(filename))
            {
                new XmlSerializer(typeof(ProjectFile)).Serialize(sw, ProjectFile);
            }
        }
    }
}
