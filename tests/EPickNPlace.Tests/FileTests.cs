/*
 * Tests for reading and checking pick-and-place files, building the unique part list, writing CSV
 * and saving projects, all on temporary files. Board is the shared sample: six placements in which
 * R1 and R2 are the same part, TP1 has no package or value, and the first description holds a
 * quoted comma. The assembly attribute turns off parallel runs for the whole test assembly, so the
 * form tests also run one at a time.
 */
using EPickNPlace;
using RalvaVik;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EPickNPlace.Tests
{
    public class FileTests
    {
        internal static string TempFile(string text, string extension = ".csv")
        {
            // A new GUID per call keeps files apart; they are not deleted afterwards.
            string filename = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllText(filename, text);
            return filename;
        }

        internal const string Board =
            "PartID,CytariaPN,Description,Side,Rotation,X,Y,Package,Bin,Value\n" +
            "R1,CY-100,\"Resistor 10k, 1%\",TOP,90,10.5,20.1,0603,1,10k\n" +
            "C1,CY-200,Cap 100n,BOT,0,5.0,7.5,0402,2,100n\n" +
            "R2,CY-100,\"Resistor 10k, 1%\",TOP,0,12.5,20.1,0603,1,10k\n" +
            "TP1,CY-400,Test point,TOP,0,1.0,1.0,,4,\n" +
            "U1,CY-300,MCU,TOP,180,30.0,30.0,QFN32,3,\n" +
            "R3,CY-050,Resistor 1k,TOP,0,3.0,4.0,0402,5,1k\n";

        internal static PickNPlaceFileManipulator Load(string text)
        {
            PickNPlaceFileManipulator pnp = new PickNPlaceFileManipulator();
            pnp.LoadFromFile(TempFile(text));
            return pnp;
        }

        [Fact]
        public void LoadFromFileReadsColumnsByNameAndFallsBackToPN()
        {
            PickNPlaceEntry r1 = Load(Board).PickNPlaceListItems[0];
            Assert.Equal(new[] { "R1", "CY-100", "Resistor 10k, 1%", "TOP", "90", "10.5", "20.1", "0603", "1", "10k" },
                new[] { r1.Id, r1.CytariaPN, r1.Description, r1.Side, r1.Rotation, r1.XLocation, r1.YLocation, r1.Package, r1.BinId, r1.Value });

            // Without a CytariaPN column the PN column fills it; a missing Package column reads as
            // an empty string, while a missing Description stays null.
            PickNPlaceFileManipulator eagle = Load("PartID,PN,Side,X,Y\nR7,RC0603-10K,TOP,1,2\n");
            Assert.Equal("RC0603-10K", eagle.PickNPlaceListItems[0].CytariaPN);
            Assert.Equal("", eagle.PickNPlaceListItems[0].Package);
            Assert.Null(eagle.PickNPlaceListItems[0].Description);
        }

        [Fact]
        public void IsDataGoodReportsEachBadField()
        {
            List<string> errorList = new List<string>();
            // The same list is reused below, so it must be empty after the good board.
            Assert.True(Load(Board).IsDataGood(ref errorList));
            Assert.Empty(errorList);

            // Messages carry a four-digit, 1-based row number. BinId must parse as an integer from
            // 0 to 999, X as a float, and Side must be exactly "TOP" or "BOT", so "top" fails; R3
            // yields two messages, the bin message first.
            PickNPlaceFileManipulator pnp = Load("PartID,CytariaPN,Side,X,Y,Bin\n" +
                "R1,A,TOP,1,2,1000\nR2,B,BOT,x1,2,7\nR3,C,top,1,2,x\n");
            Assert.False(pnp.IsDataGood(ref errorList));
            Assert.Equal(new[]
            {
                "0001: BinId is outside range - 0 to 999 (1000)",
                "0002: X cannot be parsed to an float value (x1)",
                "0003: BinId cannot be parsed to an integer value",
                "0003: Side is not 'BOT' or 'TOP' (top)",
            }, errorList);
        }

        [Fact]
        public void HasAllPositionDataFailsOnAMissingY()
        {
            Assert.True(Load(Board).HasAllPositionData());
            // One empty Y in the second row is enough to fail.
            Assert.False(Load("PartID,CytariaPN,Side,X,Y,Bin\nR1,A,TOP,1,2,1\nR2,B,TOP,1,,1\n").HasAllPositionData());
        }

        [Fact]
        public void UniqueListIsIndexedAndBinsAssigned()
        {
            PickNPlaceFileManipulator pnp = Load(Board);
            // R1 and R2 share CY-100 and merge into one entry. Id becomes the letter prefix of the
            // part ID, and Package gets the entry's list position appended after a space, so TP1
            // with no package gives " 2".
            pnp.GenerateUniqueComponentList();
            Assert.Equal(new[] { "R", "C", "TP", "U", "R" }, pnp.UniquePickNPlaceListItems.Select(x => x.Id));
            Assert.Equal(new[] { "0603 0", "0402 1", " 2", "QFN32 3", "0402 4" }, pnp.UniquePickNPlaceListItems.Select(x => x.Package));

            pnp.MarkUniqueDNFs(new[] { "TP" });
            // TP is marked DNF first, so numbering from 000 in list order skips it and U gets 002,
            // not 003.
            pnp.AddUniqueIndexes();
            Assert.Equal(new[] { "000", "001", "DNF", "002", "003" }, pnp.UniquePickNPlaceListItems.Select(x => x.PlacementIndex));

            // Each placement takes its unique part's index in file order; R2 gets 000 like R1.
            pnp.AssignBins();
            Assert.Equal(new[] { "000", "001", "000", "DNF", "002", "003" }, pnp.PickNPlaceListItems.Select(x => x.PlacementIndex));
        }

        [Fact]
        public void WriteToCSVIsReadBack()
        {
            PickNPlaceFileManipulator pnp = Load(Board);
            string filename = TempFile("");
            pnp.WriteToCSV(filename, "board");

            // The export writes a quoted, reduced header ending in CRLF, with Package and Value
            // left out. Reading it back shows columns are found in their new order and the quoted
            // comma survives.
            Assert.StartsWith("\"PartID\",\"Description\",\"Bin\",\"CytariaPN\",\"Side\",\"Rotation\",\"X\",\"Y\"\r\n", File.ReadAllText(filename));
            PickNPlaceFileManipulator readBack = new PickNPlaceFileManipulator();
            readBack.LoadFromFile(filename);
            PickNPlaceEntry r1 = readBack.PickNPlaceListItems[0];
            Assert.Equal(new[] { "R1", "Resistor 10k, 1%", "1", "CY-100", "TOP", "90", "10.5", "20.1" },
                new[] { r1.Id, r1.Description, r1.BinId, r1.CytariaPN, r1.Side, r1.Rotation, r1.XLocation, r1.YLocation });
        }

        [Fact]
        public void ProjectIsSavedAndLoaded()
        {
            Project project = new Project();
            // Name is left unset; SaveToFile fills it from the path.
            project.ProjectFile = new ProjectFile { PNPFileName = "board.csv", TopImageFileName = "top.bmp", BottomImageFile = "bot.bmp", AltTopImageFile = "top.jpg", AltBottomImageFile = "bot.jpg" };
            string filename = TempFile("", ".epj");
            project.SaveToFile(filename);

            Project loaded = new Project();
            loaded.LoadFromFile(filename);
            ProjectFile pf = loaded.ProjectFile;
            Assert.Equal(new[] { Path.GetFileName(filename), "board.csv", "top.bmp", "bot.bmp", "top.jpg", "bot.jpg" },
                new[] { pf.Name, pf.PNPFileName, pf.TopImageFileName, pf.BottomImageFile, pf.AltTopImageFile, pf.AltBottomImageFile });
        }

        [Fact]
        public void OrderAndListFilesAreReadByPosition()
        {
            // All three loaders read columns by position and skip the header row.
            // PickListOutputFile maps its first three columns to Index, PartNum and Description,
            // and an empty middle field stays empty.
            string filename = TempFile("Prefix,Package,Description\nR,0603,\"Resistors, 0603\"\nC,,Caps\n");
            PickListOrderFile pickListOrderFile = new PickListOrderFile();
            pickListOrderFile.LoadFromFile(filename);
            Assert.Equal(new[] { "R|0603|Resistors, 0603", "C||Caps" },
                pickListOrderFile.pickListOrderFileEntries.Select(x => x.PNPrefix + "|" + x.Package + "|" + x.Description));

            BinOrderFile binOrderFile = new BinOrderFile();
            binOrderFile.LoadFromFile(filename);
            Assert.Equal(new[] { "R|0603|Resistors, 0603", "C||Caps" },
                binOrderFile.pickListOrderFileEntries.Select(x => x.PNPrefix + "|" + x.Package + "|" + x.Description));

            PickListOutputFile pickListOutputFile = new PickListOutputFile();
            pickListOutputFile.LoadFromFile(filename);
            Assert.Equal(new[] { "R|0603|Resistors, 0603", "C||Caps" },
                pickListOutputFile.pickListOutputFileEntries.Select(x => x.Index + "|" + x.PartNum + "|" + x.Description));
        }
    }
}
