using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GenericParsing;

namespace EPickNPlace
{
    /// <summary>
    /// Reads a CSV pick-list order file into a list of entries, one per data row, keeping the first
    /// three columns by position.
    /// </summary>
    public class PickListOrderFile
    {
        public class PickListOrderFileEntry
        {
            public string PNPrefix;
            public string Package;
            public string Description;
        }

        /// <summary>
        /// Filled by LoadFromFile, which appends without clearing, so loading twice keeps the
        /// earlier rows as well.
        /// </summary>
        public List<PickListOrderFileEntry> pickListOrderFileEntries;

        public PickListOrderFile()
        {
            pickListOrderFileEntries = new List<PickListOrderFileEntry>();
        }

        /// <summary>
        /// Returns 0 when the whole file is read and -1 after any exception, in which case rows
        /// read before the failure stay in the list.
        /// </summary>
        public int LoadFromFile(string filename)
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another program still has it
                // open for writing.
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader sr = new StreamReader(fs))
                        using (GenericParserAdapter gpa = new GenericParserAdapter())
                        {
                            gpa.SetDataSource(sr);
                            gpa.SkipStartingDataRows = 0;
                            // The header row is consumed here and never becomes an entry.
                            gpa.FirstRowHasHeader = true;
                            while (gpa.Read())
                            {
                                PickListOrderFileEntry pickListOrderFileEntry = new PickListOrderFileEntry();

                                // Columns are taken by index, so header names are ignored and
                                // column order must be prefix, package, description.
                                pickListOrderFileEntry.PNPrefix = gpa[0];
                                pickListOrderFileEntry.Package = gpa[1];
                                pickListOrderFileEntry.Description = gpa[2];

                                pickListOrderFileEntries.Add(pickListOrderFileEntry);
                                
                            }
                        }
            }
            catch (System.Exception)
            {
                MessageBox.Show("Something went wrong while trying to read a csv file");
                return -1;
            }
            return 0;
        }
    }
}
