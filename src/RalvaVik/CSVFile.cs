/*
 * Writes a text file cell by cell, wrapping each cell in double quotes, putting a comma between
 * the cells of a row and ending each row with CRLF. Open must succeed before AddCell, EndRow or
 * Close, since they all use the writer it creates.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RalvaVik
{
    class CSVFile
    {
        string Name, Filename;
        StreamWriter? fs;
        /// <summary>
        /// True until the current row's first cell is written; it decides whether AddCell writes a
        /// leading comma.
        /// </summary>
        bool StartOfLine = true;
        public CSVFile(string filename,string name)
        {
            this.Filename = filename;
            this.Name = name;
        }

        public int Open()
        {

            try
            {
                // Creates the file, or overwrites an existing one.
                fs = new StreamWriter(Filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not open " + Filename + "\r\n\r\n" + ex.Message, "Warning");
                return -1;
            }
            return 0;
        }

        public int EndRow()
        {
            fs.Write("\r\n");
            StartOfLine = true;
            return 0;
        }

        public int AddCell(String cellText)
        {
            if (StartOfLine == false)
            {
                fs.Write(",");
            }

            // Example: AddCell("a"), AddCell("b"), EndRow() writes "a","b" and a line break; a
            // null cellText gives an empty quoted pair.
            fs.Write("\"" + cellText + "\"");

            if (StartOfLine == true)
            {
                StartOfLine = false;
            }
            return 0;
        }

        public int Close()
        {
            fs.Close();
            return 0;
        }
    }
}
