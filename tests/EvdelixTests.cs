/*
 * Stores weighings in the alibi memory through scales the tests create, then checks the day file,
 * the index and what the viewer and delete screens show. A day file holds one line per record, and
 * each line ends with a CRC of the text before it. The index keeps, for each day, the last ID and
 * a CRC of the whole file. Each test gets a running native core from the shared fixture and starts
 * and ends with no scales. Tests that tamper with the files or add fake days restore them in
 * finally blocks, so later weighings keep appending to a valid day.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Resco.Controls.SmartGrid;
using ScaleDefinition;
using Xunit;

namespace Tests
{
    /// <summary>The alibi memory: legal weighings kept in one .evdelix file a day and indexed in evdelix.info.</summary>
    [Collection("NativeCore")]
    public class EvdelixTests : IDisposable
    {
        private static string Folder
        {
            get { return Path.EnvironmentInfo.Instance.EvdelixFolder; }
        }

        private static string DayFile(DateTime day)
        {
            // Day files are named by date as year_month_day with zero padding, the same format the
            // index's Date attribute uses.
            return System.IO.Path.Combine(Folder, day.ToString("yyyy_MM_dd") + ".evdelix");
        }

        private static List<XElement> Index()
        {
            // The INFO elements come back in document order. Tests take Last() as today's entry,
            // so the index keeps the newest day at the end.
            return XDocument.Load(System.IO.Path.Combine(Folder, "evdelix.info")).Root.Elements("INFO").ToList();
        }

        /// <summary>
        /// The constructor runs before each test. It clears the scales and quiets logging, so
        /// records and log output come only from this test.
        /// </summary>
        public EvdelixTests(NativeCore core)
        {
            Scales.Clear();
            LogSettings.Quiet();
        }

        public void Dispose()
        {
            Scales.Clear();
        }

        [Fact]
        public void NewEvdelixStoresANumberedRecordWithItsCrc()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "2.500");
            // A gross of 2.500 with a tare of 0.500 gives the 2.000 kg net checked below.
            EVDELIX.Scale.SetTare(a, "0.500");

            IMPPWeight first = EVDELIX.EVDELIX.NewEVDELIX(a);
            IMPPWeight second = EVDELIX.EVDELIX.NewEVDELIX(a);

            Assert.Equal(EVDELIXWeightStatus.OK, first.Status);
            Assert.Equal(first.ID + 1, second.ID);
            Assert.Equal(a, first.Weight1.Scale);
            Assert.Equal("2.000 kg", first.Weight1.Net.Trim());
            Assert.Equal("0.500 kg", first.Weight1.Tare.Trim());
            // Storing a record leaves the scale's weight unlocked.
            Assert.False(EVDELIX.Scale.LockedWeight(a));

            string[] lines = File.ReadAllLines(DayFile(DateTime.Now));
            string line = lines.Single(l => l.StartsWith(first.ID + ";"));
            // A line is "ID;...;CRC". The record is everything before the last semicolon, and the
            // CRC16 of that text follows it as a decimal number.
            string record = line.Substring(0, line.LastIndexOf(';'));
            Assert.Equal(ManagedFramework.Utility.Cryptography.GetCRC16(record).ToString(), line.Substring(record.Length + 1));
            // The newer record is the file's last line, so records are appended.
            Assert.StartsWith(second.ID + ";", lines.Last());

            XElement today = Index().Last();
            Assert.Equal(DateTime.Now.ToString("yyyy_MM_dd"), today.Attribute("Date").Value);
            Assert.Equal(second.ID.ToString(), today.Attribute("To").Value);
            // The index entry carries the highest ID stored that day in To, and a CRC16 of the
            // whole day file.
            Assert.Equal(ManagedFramework.Utility.Cryptography.GetCRC16_FILE(DayFile(DateTime.Now)).ToString(), today.Attribute("GlobalChecksum").Value);

            IMPPWeight read = EVDELIX.EVDELIX.GetEvdelix(first.ID);
            Assert.Equal(EVDELIXWeightStatus.OK, read.Status);
            Assert.Equal("2.000 kg", read.Weight1.Net.Trim());
        }

        [Fact]
        public void AnUnknownScaleIsNotStored()
        {
            Scales.AddInternal();
            // "Z" names no scale, so the store is refused with that status.
            Assert.Equal(EVDELIXWeightStatus.S_INVALID_INSTANCE_NAME, EVDELIX.EVDELIX.NewEVDELIX("Z").Status);
        }

        [Fact]
        public void ShowAllListsADaysRecordsAndTellsABadChecksum()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "1.000");
            IMPPWeight good = EVDELIX.EVDELIX.NewEVDELIX(a);
            Scales.SetWeight(a, "3.000");
            IMPPWeight altered = EVDELIX.EVDELIX.NewEVDELIX(a);
            // The second record's net weight is changed in the file.
            string file = DayFile(DateTime.Now);
            // The file's exact bytes are kept, so the finally block can restore it byte for byte.
            byte[] kept = File.ReadAllBytes(file);
            // Only the second record's weight text changes. Its stored CRC stays, so that line no
            // longer matches, and the index's whole-file CRC goes stale as well.
            File.WriteAllLines(file, File.ReadAllLines(file).Select(l => l.StartsWith(altered.ID + ";") ? l.Replace("3.000 kg", "2.000 kg") : l).ToArray());

            Dictionary<int, string> shown = new Dictionary<int, string>();
            try
            {
                Screens.Steps(EVDELIX.EVDELIX.ShowAll,
                    f =>
                    {
                        if (!(f is RalneNia.Graphic.ShowAllEVDELIX))
                            return false;
                        // Selecting today and tapping pSelect loads that day's records into the
                        // grid. The next step waits until the grid is enabled and filled.
                        Screens.Field<Resco.Controls.OutlookControls.TouchDateTimePicker>(f, "pDateSelector").Value = DateTime.Today;
                        Screens.Tap(f, "pSelect");
                        return true;
                    },
                    f =>
                    {
                        SmartGrid grid = Screens.Field<SmartGrid>(f, "pEVDELIXGrid");
                        if (!grid.Enabled || grid.Rows.Count == 0)
                            return false;
                        // Column 0 of each grid row holds the record ID.
                        List<int> ids = grid.Rows.Select(r => (int)r[0]).ToList();
                        Assert.Contains(good.ID, ids);
                        Assert.Contains(altered.ID, ids);
                        foreach (int id in new[] { good.ID, altered.ID })
                        {
                            int row = ids.IndexOf(id);
                            // Cell has no public constructor, so one for row, column 0 and the ID
                            // is built by reflection. The form's private click handler is then
                            // called directly, which makes pShow display that record.
                            object cell = Activator.CreateInstance(typeof(Cell), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                                null, new object[] { row, 0, id }, null);
                            f.GetType().GetMethod("pEVDELIXGrid_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                                .Invoke(f, new object[] { grid, new CellEventArgs((Cell)cell) });
                            object panel = Screens.Field<object>(f, "pShow");
                            EVDELIXWeightStatus status = Screens.Field<EVDELIX.EVDELIXWeight>(panel, "pEVDELIXWeight").Status;
                            shown[id] = status + " " + Screens.Text(panel, "pID") + " " + Screens.Text(panel, "pDevice");
                        }
                        return Screens.Tap(f, "pClose");
                    });
                // Read by ID, even the untouched record reports a global checksum error, because
                // the day file no longer matches the index CRC. The viewer, by contrast, showed
                // each record's own line check.
                Assert.Equal(EVDELIXWeightStatus.G_GLOBALCHK_ERROR, EVDELIX.EVDELIX.GetEvdelix(good.ID).Status);
            }
            finally
            {
                // The day's file as it was, so the day goes on storing.
                File.WriteAllBytes(file, kept);
            }

            string device = EVDELIX.EVDELIX.SerialNumber;
            // Each shown entry is the status, ID and device serial number, separated by spaces.
            // The untouched record shows OK and the edited one shows the data-check error.
            Assert.Equal(EVDELIXWeightStatus.OK + " " + good.ID + " " + device, shown[good.ID]);
            Assert.Equal(EVDELIXWeightStatus.G_DATACHK_ERRO + " " + altered.ID + " " + device, shown[altered.ID]);
        }

        [Fact]
        public void DeleteRemovesFilesOlderThan180Days()
        {
            string a = Scales.AddInternal();
            Scales.SetWeight(a, "1.000");
            // Storing one record first makes sure today's file and index entry exist.
            EVDELIX.EVDELIX.NewEVDELIX(a);
            // The two fake days, 200 and 100 days back, fall on either side of the 180-day limit.
            DateTime old = DateTime.Today.AddDays(-200), recent = DateTime.Today.AddDays(-100);
            XDocument index = XDocument.Load(System.IO.Path.Combine(Folder, "evdelix.info"));
            foreach (DateTime day in new[] { recent, old })
            {
                File.WriteAllText(DayFile(day), "");
                // AddFirst puts the fake days ahead of the existing entries, so today's entry
                // stays last. From and To of 0 and a checksum of -1 mark them as entries no record
                // refers to.
                index.Root.AddFirst(new XElement("INFO", new XAttribute("Date", day.ToString("yyyy_MM_dd")), new XAttribute("From", 0),
                    new XAttribute("To", 0), new XAttribute("GlobalChecksum", -1)));
            }
            index.Save(System.IO.Path.Combine(Folder, "evdelix.info"));

            try
            {
                Screens.Steps(EVDELIX.EVDELIX.Delete,
                    f =>
                    {
                        if (!(f is EVDELIX.Graphic.DeleteEVDELIX))
                            return false;
                        // The delete screen lists one entry. Only the 200-day-old file is past the
                        // limit, and it is the only file removed below.
                        Assert.Equal(1, Screens.Field<Resco.Controls.AdvancedList.AdvancedList>(f, "pRecordsList").DataRows.Count);
                        return Screens.Tap(f, "btnDelete");
                    },
                    f => Screens.Answer(f, "Delete the alibi memory files older than 180 days?", "Yes"),
                    f =>
                    {
                        // btnExit enabled again is taken as the deletion having finished, with the
                        // list then empty.
                        if (!(f is EVDELIX.Graphic.DeleteEVDELIX) || !Screens.Field<System.Windows.Forms.Control>(f, "btnExit").Enabled)
                            return false;
                        Assert.Equal(0, Screens.Field<Resco.Controls.AdvancedList.AdvancedList>(f, "pRecordsList").DataRows.Count);
                        return Screens.Tap(f, "btnExit");
                    });

                Assert.False(File.Exists(DayFile(old)));
                Assert.True(File.Exists(DayFile(recent)));
                Assert.True(File.Exists(DayFile(DateTime.Now)));
                Assert.DoesNotContain(Index(), e => e.Attribute("Date").Value == old.ToString("yyyy_MM_dd"));
                Assert.Equal(DateTime.Now.ToString("yyyy_MM_dd"), Index().Last().Attribute("Date").Value);
            }
            finally
            {
                // The made-up days leave the index.
                index = XDocument.Load(System.IO.Path.Combine(Folder, "evdelix.info"));
                index.Root.Elements("INFO").Where(e => e.Attribute("Date").Value == old.ToString("yyyy_MM_dd") || e.Attribute("Date").Value == recent.ToString("yyyy_MM_dd")).Remove();
                index.Save(System.IO.Path.Combine(Folder, "evdelix.info"));
                EVDELIX.EVDELIXInfo.Instance.GetFileList();
                // File.Delete does not throw for a missing file, so cleanup works whether or not
                // the delete screen removed the old one.
                File.Delete(DayFile(old));
                File.Delete(DayFile(recent));
            }
        }
    }
}
