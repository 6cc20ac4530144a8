// Stand-in for the GenericParsing library, which no package registry here serves. It has only the
// members this program calls, and hands the CSV work (commas, quoted fields) on to
// Microsoft.VisualBasic.FileIO.TextFieldParser.
using System;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace GenericParsing
{
    public class GenericParserAdapter : IDisposable
    {
        TextFieldParser parser;
        string[] header;
        string[] row;

        public int SkipStartingDataRows { get; set; }
        public bool FirstRowHasHeader { get; set; }

        public void SetDataSource(TextReader reader)
        {
            parser = new TextFieldParser(reader);
            parser.SetDelimiters(",");
            parser.HasFieldsEnclosedInQuotes = true;
        }

        public bool Read()
        {
            if (row == null)
            {
                if (FirstRowHasHeader && !parser.EndOfData)
                {
                    header = parser.ReadFields();
                }
                for (int i = 0; i < SkipStartingDataRows && !parser.EndOfData; i++)
                {
                    parser.ReadFields();
                }
            }
            if (parser.EndOfData)
            {
                return false;
            }
            row = parser.ReadFields();
            return true;
        }

        /// <summary>
        /// The field at this position of the current row, or null past its end.
        /// </summary>
        public string this[int index]
        {
            get { return index < row.Length ? row[index] : null; }
        }

        /// <summary>
        /// The field under this header name, or null when the header has no such column.
        /// </summary>
        public string this[string name]
        {
            get
            {
                int index = header == null ? -1 : Array.IndexOf(header, name);
                return index < 0 ? null : this[index];
            }
        }

        public void Dispose()
        {
            parser?.Close();
        }
    }
}
