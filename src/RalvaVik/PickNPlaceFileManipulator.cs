/*
 * Holds two lists of pick-and-place entries: every placement loaded from CSV, and one entry per
 * distinct CytariaPN built from them. The unique list carries the bin numbering.
 * GenerateUniqueComponentList fills it, MarkUniqueDNFs clears each PlacementIndex and flags chosen
 * prefixes as DNF, AddUniqueIndexes numbers the rest, and AssignBins copies each number back to
 * the placements with the same CytariaPN. The sort methods rebuild a list in place, IsDataGood and
 * HasAllPositionData check the loaded rows, and WriteToCSV writes the placements out.
 */
using GenericParsing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalvaVik
{
    public class PickNPlaceFileManipulator
    {
        /// <summary>
        /// Every placement row read by LoadFromFile, in file order until sorted; each load appends
        /// to it.
        /// </summary>
        public BindingList<PickNPlaceEntry> PickNPlaceListItems { get; set; }
        /// <summary>
        /// One entry per distinct CytariaPN. Its Id holds only the reference prefix, and its
        /// PlacementIndex holds the bin number or DNF.
        /// </summary>
        public BindingList<PickNPlaceEntry> UniquePickNPlaceListItems { get; set; }

        public PickNPlaceFileManipulator()
        {
            PickNPlaceListItems = new BindingList<PickNPlaceEntry>();
            UniquePickNPlaceListItems = new BindingList<PickNPlaceEntry>();
        }

        /// <summary>
        /// The Bin column is filled from BinId as read from the file, not from PlacementIndex. If
        /// Open fails, it has already shown a warning and nothing is written, yet 0 is still
        /// returned.
        /// </summary>
        public int WriteToCSV(String filename,String name)
        {
            CSVFile csvFile = new CSVFile(filename,name);

            if (csvFile.Open() == 0)
            {
                csvFile.AddCell("PartID");
                csvFile.AddCell("Description");
                csvFile.AddCell("Bin");
                csvFile.AddCell("CytariaPN");
                csvFile.AddCell("Side");
                csvFile.AddCell("Rotation");
                csvFile.AddCell("X");
                csvFile.AddCell("Y");

                csvFile.EndRow();
                foreach(PickNPlaceEntry pickNPlaceEntry in PickNPlaceListItems)
                {
                    csvFile.AddCell(pickNPlaceEntry.Id);
                    csvFile.AddCell(pickNPlaceEntry.Description);
                    csvFile.AddCell(pickNPlaceEntry.BinId);
                    csvFile.AddCell(pickNPlaceEntry.CytariaPN);
                    csvFile.AddCell(pickNPlaceEntry.Side);
                    csvFile.AddCell(pickNPlaceEntry.Rotation);
                    csvFile.AddCell(pickNPlaceEntry.XLocation);
                    csvFile.AddCell(pickNPlaceEntry.YLocation);
                    csvFile.EndRow();
                }

                csvFile.Close();
            }
            return 0;
        }

        /// <summary>
        /// For each placement, finds the unique entry with the same CytariaPN and copies its
        /// PlacementIndex. With no match, the placement gets an empty string; 999 is set only when
        /// the match's PlacementIndex is null. SingleOrDefault throws if two unique entries share a
        /// CytariaPN, which GenerateUniqueComponentList avoids by checking before each add.
        /// </summary>
        public int AssignBins()
        {
            foreach (PickNPlaceEntry ent in PickNPlaceListItems)
            {
                string BinId = "";

                PickNPlaceEntry matchEnt = UniquePickNPlaceListItems.SingleOrDefault(x => x.CytariaPN == ent.CytariaPN);
                if(matchEnt != null)
                {
                    BinId = matchEnt.PlacementIndex;
                }

                if(BinId != null)
                {
                    ent.PlacementIndex = BinId;
                }
                else
                {
                    ent.PlacementIndex = "999";
                }

            }
            return 0;
        }

        /// <summary>
        /// Orders the placements by bin; placements of one bin keep their order.
        /// </summary>
        public int SortByBin()
        {
            // ToList materialises the sorted copy before Refill clears the list; the lazy OrderBy
            // would otherwise read the list while it is being emptied.
            Refill(PickNPlaceListItems, PickNPlaceListItems.OrderBy(x => x, Comparer<PickNPlaceEntry>.Create(CompareBins)).ToList());
            return 0;
        }

        /// <summary>
        /// Empties and refills the same BindingList instance instead of assigning a new one, so
        /// every holder of the reference sees the new order through its change notifications.
        /// </summary>
        static void Refill(BindingList<PickNPlaceEntry> list, List<PickNPlaceEntry> items)
        {
            list.Clear();
            foreach (PickNPlaceEntry item in items)
            {
                list.Add(item);
            }
        }

        /// <summary>
        /// The sort keys persist between calls. A sort name that matches no case leaves the
        /// previous key in place, and a key that was never set stays null.
        /// </summary>
        Func<PickNPlaceEntry, object> orderByFuncA;
        Func<PickNPlaceEntry, object> orderByFuncB;
        Func<PickNPlaceEntry, object> orderByFuncC;

        public int SortUniqueList(string sortA,string sortB,string sortC)
        {

            // Only the first key offers Bin (PlacementIndex); Value sorts by BinId and Prefix by
            // Id.
            switch (sortA)
            {
                case "Part Number":
                    orderByFuncA = (pickNPlaceEntry) => pickNPlaceEntry.CytariaPN;
                    break;
                case "Prefix":
                    orderByFuncA = (pickNPlaceEntry) => pickNPlaceEntry.Id;
                    break;
                case "Package":
                    orderByFuncA = (pickNPlaceEntry) => pickNPlaceEntry.Package;
                    break;
                case "Value":
                    orderByFuncA = (pickNPlaceEntry) => pickNPlaceEntry.BinId;
                    break;
                case "Description":
                    orderByFuncA = (pickNPlaceEntry) => pickNPlaceEntry.Description;
                    break;
                case "Bin":
                    orderByFuncA = (pickNPlaceEntry) => pickNPlaceEntry.PlacementIndex;
                    break;

            }

            switch (sortB)
            {
                case "Part Number":
                    orderByFuncB = (pickNPlaceEntry) => pickNPlaceEntry.CytariaPN;
                    break;
                case "Prefix":
                    orderByFuncB = (pickNPlaceEntry) => pickNPlaceEntry.Id;
                    break;
                case "Package":
                    orderByFuncB = (pickNPlaceEntry) => pickNPlaceEntry.Package;
                    break;
                case "Value":
                    orderByFuncB = (pickNPlaceEntry) => pickNPlaceEntry.BinId;
                    break;
                case "Description":
                    orderByFuncB = (pickNPlaceEntry) => pickNPlaceEntry.Description;
                    break;
                

            }

            switch (sortC)
            {
                case "Part Number":
                    orderByFuncC = (pickNPlaceEntry) => pickNPlaceEntry.CytariaPN;
                    break;
                case "Prefix":
                    orderByFuncC = (pickNPlaceEntry) => pickNPlaceEntry.Id;
                    break;
                case "Package":
                    orderByFuncC = (pickNPlaceEntry) => pickNPlaceEntry.Package;
                    break;
                case "Value":
                    orderByFuncC = (pickNPlaceEntry) => pickNPlaceEntry.BinId;
                    break;
                case "Description":
                    orderByFuncC = (pickNPlaceEntry) => pickNPlaceEntry.Description;
                    break;

            }

            // Stable sorts by the last key first leave the list ordered by A, then B, then C; a
            // key still null takes no part.
            List<PickNPlaceEntry> sorted = UniquePickNPlaceListItems.ToList();
            // Example: on a first call with sortA Bin, sortB Description and an unmatched sortC,
            // the list is sorted by Description and then by PlacementIndex, giving bins in order
            // with descriptions ordered inside each bin. Keys are compared as objects through the
            // default comparer.
            foreach (Func<PickNPlaceEntry, object> orderByFunc in new[] { orderByFuncC, orderByFuncB, orderByFuncA })
            {
                if (orderByFunc != null)
                {
                    sorted = sorted.OrderBy(orderByFunc).ToList();
                }
            }
            Refill(UniquePickNPlaceListItems, sorted);
            return 0;
        }

        /// <summary>
        /// Reads columns by header name, so column order in the file does not matter. On any
        /// exception, it shows a message and returns -1, and the rows read before the failure stay
        /// in PickNPlaceListItems.
        /// </summary>
        public int LoadFromFile(string filename)
        {
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        using (GenericParserAdapter parser = new GenericParserAdapter())
                        {
                            parser.SetDataSource(sr);
                            parser.SkipStartingDataRows = 0;
                            parser.FirstRowHasHeader = true;

                            while (parser.Read())
                            {
                                PickNPlaceEntry pickNPlaceEntry = new PickNPlaceEntry();
                                pickNPlaceEntry.Id = parser["PartID"];
                                // Files without a CytariaPN column fall back to the PN column.
                                if (parser["CytariaPN"] != null)
                                {
                                    pickNPlaceEntry.CytariaPN = parser["CytariaPN"];
                                }
                                else
                                {
                                    pickNPlaceEntry.CytariaPN = parser["PN"]; // convert from eagle part name
                                }

                                pickNPlaceEntry.Description = parser["Description"];
                                pickNPlaceEntry.Side = parser["Side"];
                                pickNPlaceEntry.Rotation = parser["Rotation"];
                                pickNPlaceEntry.XLocation = parser["X"];
                                pickNPlaceEntry.YLocation = parser["Y"];
                                pickNPlaceEntry.Package = parser["Package"];
                                pickNPlaceEntry.BinId = parser["Bin"];
                                pickNPlaceEntry.Value = parser["Value"];


                                // A null Package becomes an empty string; the other fields may
                                // still be null after this step.
                                if (pickNPlaceEntry.Package == null)
                                {
                                    pickNPlaceEntry.Package = "";
                                }

                                PickNPlaceListItems.Add(pickNPlaceEntry);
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

        /// <summary>
        /// Appends one message per problem, prefixed with the 1-based row number padded to four
        /// digits (row 7 gives 0007). Returns true only if errorList is empty afterwards, so
        /// messages already in the list passed in also make it false.
        /// </summary>
        public bool IsDataGood(ref List<string> errorList)
        {
            int row = 1;
            foreach (PickNPlaceEntry pickNPlaceEntry in PickNPlaceListItems)
            {
                int result;
                if (Int32.TryParse(pickNPlaceEntry.BinId, out result))
                {
                    // Bins from 0 to 999 inclusive pass; 1000 or -1 is reported together with its
                    // value.
                    if(result< 0 | result > 999)
                    {
                        errorList.Add(row.ToString("0000") + ": BinId is outside range - 0 to 999 (" + result.ToString() + ")");
                    }
                }
                else
                {
                    errorList.Add(row.ToString("0000") + ": BinId cannot be parsed to an integer value");
                }

                float result2;
                // float.TryParse uses the current culture, so the accepted decimal separator
                // follows the machine's settings; the parsed value is discarded.
                if (!float.TryParse(pickNPlaceEntry.XLocation, out result2))
                {
                    errorList.Add(row.ToString("0000") + ": X cannot be parsed to an float value (" + pickNPlaceEntry.XLocation + ")");
                }
                if (!float.TryParse(pickNPlaceEntry.YLocation, out result2))
                {
                    errorList.Add(row.ToString("0000") + ": Y cannot be parsed to an float value (" + pickNPlaceEntry.YLocation + ")");
                }

                // The comparison is case-sensitive, so top fails, and a null Side fails too.
                if(pickNPlaceEntry.Side != "TOP" && pickNPlaceEntry.Side != "BOT")
                {
                    errorList.Add(row.ToString("0000") + ": Side is not 'BOT' or 'TOP' (" + pickNPlaceEntry.Side + ")");
                }

                row++;
            }
            if (errorList.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True when every placement has non-empty X and Y text, and also for an empty list; the
        /// text is not parsed here.
        /// </summary>
        public bool HasAllPositionData()
        {
            bool missing = false;
            foreach (PickNPlaceEntry pickNPlaceEntry in PickNPlaceListItems)
            {
                if (String.IsNullOrEmpty(pickNPlaceEntry.XLocation) || String.IsNullOrEmpty(pickNPlaceEntry.YLocation)) {
                    missing = true;
                }
            }

            return !missing;
        }

        /// <summary>
        /// Numbering follows the current list order, so sorting the unique list beforehand changes
        /// which entry gets which bin. Example: entries A, DNF, B become 000, DNF, 001; after 999
        /// the numbers grow to four digits.
        /// </summary>
        public void AddUniqueIndexes()
        {
            int iIndex = 0;
            foreach (PickNPlaceEntry pickNPlaceEntry in UniquePickNPlaceListItems)
            {
                if(pickNPlaceEntry.PlacementIndex != "DNF") // skip DNF parts for indexing
                {
                    pickNPlaceEntry.PlacementIndex = (iIndex++).ToString("000");
                }
            }
        }

        /// <summary>
        /// Resets every PlacementIndex to an empty string, then marks as DNF each entry whose Id
        /// exactly equals one of the match strings. Since unique Ids are prefixes, passing TP marks
        /// every entry with prefix TP. Running this after AddUniqueIndexes erases the bin numbers.
        /// </summary>
        public int MarkUniqueDNFs(string[] match)
        {
            foreach (PickNPlaceEntry pickNPlaceEntry in UniquePickNPlaceListItems)
            {
                pickNPlaceEntry.PlacementIndex = "";
                foreach (string dnf in match)
                {
                    if(pickNPlaceEntry.Id == dnf)
                    {
                        pickNPlaceEntry.PlacementIndex = "DNF";
                        break;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Adds an entry for each CytariaPN not yet in the unique list; the first placement with
        /// that part number supplies its description, package and BinId. The counter i starts at
        /// the unique list's current count: with three entries already held, the next new package
        /// 0603 becomes 0603 3.
        /// </summary>
        public int GenerateUniqueComponentList()
        {
            int i = UniquePickNPlaceListItems.Count;
            foreach (PickNPlaceEntry pickNPlaceEntry in PickNPlaceListItems)
            {
                if(UniquePickNPlaceListItems.SingleOrDefault(x => x.CytariaPN == pickNPlaceEntry.CytariaPN) == null)
                {
                    PickNPlaceEntry newPickNPlaceEntry = new PickNPlaceEntry();

                    // Id is cut before the first digit, colon, space or hyphen: R12 gives R, an Id
                    // that starts with a digit gives an empty string, and an Id with none of these
                    // characters falls to the else branch and becomes -. A null Id throws.
                    int pos = pickNPlaceEntry.Id.IndexOfAny("0123456789: -".ToCharArray());
                    if(pos != -1)
                    {
                        newPickNPlaceEntry.Id = pickNPlaceEntry.Id.Substring(0, pos);
                    }
                    else
                    {
                        newPickNPlaceEntry.Id = "-";
                    }
                    newPickNPlaceEntry.CytariaPN = pickNPlaceEntry.CytariaPN;
                    newPickNPlaceEntry.Description = pickNPlaceEntry.Description;
                    newPickNPlaceEntry.Package = pickNPlaceEntry.Package+" "+i.ToString();

                    newPickNPlaceEntry.BinId = pickNPlaceEntry.BinId;

                    UniquePickNPlaceListItems.Add(newPickNPlaceEntry);
                    i++;
                }

            }
            return 0;
        }

        //Custom comparers for the PickNPlaceEntry class

        public static int CompareDescriptions(PickNPlaceEntry x, PickNPlaceEntry y)
        {
            return x.CompareDescriptionTo(y);

        }

        public static int CompareValues(PickNPlaceEntry x, PickNPlaceEntry y)
        {
            return x.CompareValueTo(y);
        }

        /// <summary>
        /// SortByBin passes this method through Comparer.Create; the ordering itself comes from the
        /// entry's CompareBinTo.
        /// </summary>
        public static int CompareBins(PickNPlaceEntry x, PickNPlaceEntry y)
        {
            return x.CompareBinTo(y);
        }

        public static int ComparePackages(PickNPlaceEntry x, PickNPlaceEntry y)
        {
            // Calls the entry's general CompareTo rather than a package-specific method.
            return x.CompareTo(y);
        }

        public static int ComparePartNumbers(PickNPlaceEntry x, PickNPlaceEntry y)
        {
            return x.ComparePNTo(y);
        }

        public static int CompareIds(PickNPlaceEntry x, PickNPlaceEntry y)
        {
            return x.CompareIdTo(y);
        }
    }

}
