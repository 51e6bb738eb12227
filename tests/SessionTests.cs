/*
 * Tests Session both alone and through fmMain. It covers how AddValue sets record ids, how
 * SaveData and LoadData round-trip a session through a file, how ExportData lays out csv and txt
 * rows, and how the four static comparers order sessions. Records are built with the record
 * helper, which fixes IDS and time, and are read back through values. The assembly attribute turns
 * off parallel runs for every test class in the assembly, so tests sharing fmMain,
 * Settings.Default and the message queue don't overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MITEZA_GLOBALS_001;
using TELROFEN;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELROFEN.Tests
{
    public class SessionTests
    {
        static DataRecord record(int ids, DateTime dt)
        {
            return new DataRecord(dt) { IDS = ids };
        }

        /// <summary>
        /// GetValues is cast item by item, so any entry that isn't a DataRecord throws
        /// InvalidCastException here.
        /// </summary>
        static List<DataRecord> values(Session sess)
        {
            return sess.GetValues().Cast<DataRecord>().ToList();
        }

        [Fact]
        public void AddValue_keepsReadingsAndGroupsByDateHourAndMinute()
        {
            Session plain = new Session();
            DateTime t = new DateTime(2024, 5, 1, 10, 15, 0);
            // With false, the given IDS is kept and an identical record is still accepted, so both
            // 7s stay.
            Assert.True(plain.AddValue(record(7, t), false));
            Assert.True(plain.AddValue(record(7, t), false));
            Assert.Equal(new[] { 7, 7 }, values(plain).Select(x => x.IDS));

            Session sess = new Session();
            // With true, ids come from date, hour and minute: 10:15 gets 0, 10:16 gets 1, 10:15:20
            // reuses 0, and 10:15 on the next day differs in date, so it gets 2.
            sess.AddValue(new DataRecord(t), true);
            sess.AddValue(new DataRecord(t.AddMinutes(1)), true);
            sess.AddValue(new DataRecord(t.AddSeconds(20)), true);   // same minute: group 0
            sess.AddValue(new DataRecord(t.AddDays(1)), true);       // 10:15 next day: a new group
            Assert.Equal(new[] { 0, 1, 0, 2 }, values(sess).Select(x => x.IDS));
        }

        [Fact]
        public void SaveData_LoadData_roundTripReadings()
        {
            Session sess = new Session { Name = "pump 3" };
            DataRecord rec = record(2, new DateTime(2024, 5, 1, 10, 15, 30));
            rec[GlobalGridColumns.COL_FLOW.ToString()] = "12.5";
            // The totalizer factor is stored by name, and the round trip must keep the name
            // exactly as written.
            rec[DataRecord.TOTALIZERFACTOR] = "ZEHN";
            sess.AddValue(rec, false);
            // GetTempFileName creates an empty file, and SaveData writes into it.
            string file = Path.GetTempFileName();

            Assert.True(sess.SaveData(file));
            Session loaded = new Session();
            Assert.True(loaded.LoadData(file));

            // Identifier survives the round trip, so a loaded session matches the one that was
            // saved.
            Assert.Equal(sess.Identifier, loaded.Identifier);
            Assert.Equal("pump 3", loaded.Name);
            DataRecord back = Assert.Single(values(loaded));
            Assert.Equal(2, back.IDS);
            Assert.Equal(rec.Time, back.Time);
            Assert.Equal("12.5", back[GlobalGridColumns.COL_FLOW.ToString()]);
            Assert.Equal("ZEHN", back[DataRecord.TOTALIZERFACTOR]);

            File.WriteAllText(file, "<xml><other/></xml>");
            // Well-formed XML of another shape makes LoadData return false instead of throwing.
            Assert.False(loaded.LoadData(file));
            File.Delete(file);
        }

        [Fact]
        public void ExportData_writesAlignedRowsWithTimeDiffAndDashRowForGap()
        {
            using (fmMain form = new fmMain())
            {
                // The form's own session is used, and the form's jumper flag is changed later,
                // before the second export of that same session.
                Session sess = form.Session;
                DateTime t = new DateTime(2024, 5, 1, 10, 0, 0);
                DataRecord first = record(0, t);
                first[GlobalGridColumns.COL_FLOW.ToString()] = "1.5";
                first[GlobalGridColumns.COL_VELOCITY.ToString()] = "0.75";
                first[GlobalGridColumns.COL_POS.ToString()] = "100";
                first[DataRecord.TOTALIZERFACTOR] = "HUNDERTSTEL";
                sess.AddValue(first, false);
                // Ids 0, 1 and 3 leave a gap at 2, which the export fills with a row of dashes.
                sess.AddValue(record(1, t.AddSeconds(90)), false);
                sess.AddValue(record(3, t.AddMinutes(5)), false);
                string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(dir);
                string csv = Path.Combine(dir, "out.csv"), txt = Path.Combine(dir, "out.txt");

                Assert.True(sess.ExportData(csv, GlobalDateFormat.DayMonthYear, GlobalTimeFormat.Hours24, false));
                string[][] rows = File.ReadAllLines(csv).Select(l => l.Split(';')).ToArray();
                // The five rows are the header, id 0, id 1, the dash row and id 3.
                Assert.Equal(5, rows.Length);
                Assert.All(rows, r => Assert.Equal(rows[0].Length, r.Length));
                Assert.Equal("Flow (m3/h)", rows[0][3]);
                // Column 2 is the time since the first reading: the first row shows 0:0:0, and the
                // second row, 90 seconds later, shows 00:01:30.
                Assert.Equal(new[] { "01.05.2024", "10:00:00", "0:0:0", "1.5", "0.75" }, rows[1].Take(5));
                // Column 12 holds POS, and column 14 holds the totalizer factor, which HUNDERTSTEL
                // exports as 0.01.
                Assert.Equal("100", rows[1][12]);
                Assert.Equal("0.01", rows[1][14]);
                Assert.Equal("00:01:30", rows[2][2]);
                // Every cell of the gap row is a dash, and the earlier check shows the row has as
                // many cells as the header.
                Assert.All(rows[3], c => Assert.Equal("-", c));
                Assert.Equal("10:05:00", rows[4][1]);

                // With jumper set, the txt export splits on double tabs into the same number of
                // columns, and column 12 of the first reading shows a dash where the csv showed
                // 100.
                form.jumper = true;
                Assert.True(sess.ExportData(txt, GlobalDateFormat.DayMonthYear, GlobalTimeFormat.Hours24, false));
                string[][] txtRows = File.ReadAllLines(txt).Select(l => l.Split(new[] { "\t\t" }, StringSplitOptions.None)).ToArray();
                Assert.All(txtRows, r => Assert.Equal(rows[0].Length, r.Length));
                Assert.Equal("-", txtRows[1][12]);

                // An .xls target and a session with no readings both make ExportData return false.
                Assert.False(sess.ExportData(Path.Combine(dir, "out.xls"), GlobalDateFormat.DayMonthYear, GlobalTimeFormat.Hours24, false));
                Assert.False(new Session().ExportData(csv, GlobalDateFormat.DayMonthYear, GlobalTimeFormat.Hours24, false));
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Comparers_sortSessionsByDateAndName()
        {
            // a has the later timestamp but comes first by name, so date and name sorts give
            // opposite orders.
            Session a = new Session { Name = "a", Timestamp = new DateTime(2024, 1, 2) };
            Session b = new Session { Name = "b", Timestamp = new DateTime(2024, 1, 1) };
            List<Session> list = new List<Session> { a, b };

            // Ascending date puts the older b first, and descending date reverses that.
            list.Sort(Session.CompareByDateAsc);
            Assert.Equal(new[] { b, a }, list);
            list.Sort(Session.CompareByDateDesc);
            Assert.Equal(new[] { a, b }, list);
            list.Sort(Session.CompareByNameDesc);
            Assert.Equal(new[] { b, a }, list);
            list.Sort(Session.CompareByNameAsc);
            Assert.Equal(new[] { a, b }, list);
        }
    }
}
