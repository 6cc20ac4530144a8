/*
 * Reads a comma-separated file whose first row is a header and turns each later row into an entry
 * of three text columns, taken by position as index, part number and description. Rows are
 * appended to a list created in the constructor, so loading twice keeps both files' rows.
 * LoadFromFile returns 0 when the whole file is read, or -1 after a message box when any exception
 * is thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using GenericParsing;

namespace RalvaVik
{
    public class PickListOutputFile
    {
        public List<PickListOutputFileEntry> pickListOutputFileEntries;
        public class PickListOutputFileEntry
        {
            public string Index;
            public string PartNum;
            public string Description;
        }

        public PickListOutputFile()
        {
            pickListOutputFileEntries = new List<PickListOutputFileEntry>();
        }

        public int LoadFromFile(string filename)
        {
            try
            {
                // FileShare.ReadWrite allows reading while another program still holds the file
                // open for writing.
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        using (GenericParserAdapter parser = new GenericParserAdapter())
                        {
                            parser.SetDataSource(sr);
                            parser.SkipStartingDataRows = 0;
                            // The header row is consumed as column names, so it is not added as an
                            // entry.
                            parser.FirstRowHasHeader = true;

                            while (parser.Read())
                            {
                                PickListOutputFileEntry pickListOutputFileEntry = new PickListOutputFileEntry();
                                pickListOutputFileEntry.Index = parser[0];
                                pickListOutputFileEntry.PartNum = parser[1];
                                pickListOutputFileEntry.Description = parser[2];


                                // Entries added before a parsing failure remain in the list even
                                // though -1 is returned.
                                pickListOutputFileEntries.Add(pickListOutputFileEntry);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Something went wrong while trying to read a csv file");
                return -1;
            }
            return 0;
        }

    }

}
