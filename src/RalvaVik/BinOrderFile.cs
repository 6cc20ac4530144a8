/*
 * Reads a comma-separated file whose first row is a header and turns each later row into an entry
 * of three text columns, taken by position as prefix, package and description. Entries are
 * appended to a public list that the constructor creates, so a second load adds to the rows
 * already held. LoadFromFile returns 0 on success, or -1 after showing a message box when any step
 * throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using GenericParsing;

namespace RalvaVik
{
    public class BinOrderFile
    {
        public List<PickListOrderFileEntry> pickListOrderFileEntries;
        public class PickListOrderFileEntry
        {
            public string PNPrefix;
            public string Package;
            public string Description;
        }

        public BinOrderFile()
        {
            pickListOrderFileEntries = new List<PickListOrderFileEntry>();
        }

        public int LoadFromFile(string filename)
        {
            try
            {
                // FileShare.ReadWrite lets the file be read even while another program still has
                // it open for writing.
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        using (GenericParserAdapter parser = new GenericParserAdapter())
                        {
                            parser.SetDataSource(sr);
                            parser.SkipStartingDataRows = 0;
                            // With FirstRowHasHeader set, the header row is taken as column names
                            // and never becomes an entry.
                            parser.FirstRowHasHeader = true;

                            while (parser.Read())
                            {
                                PickListOrderFileEntry pickListOrderFileEntry = new PickListOrderFileEntry();
                                pickListOrderFileEntry.PNPrefix = parser[0]; 
                                pickListOrderFileEntry.Package = parser[1];
                                pickListOrderFileEntry.Description = parser[2];

                                // If parsing fails partway, the rows added before the failure stay
                                // in the list even though -1 is returned.
                                pickListOrderFileEntries.Add(pickListOrderFileEntry);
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
