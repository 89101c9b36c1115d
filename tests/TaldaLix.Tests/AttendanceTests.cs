/*
 * Tests downloading attendance from machine files, checking the records' order, format and factory
 * tag, and that saving the same logs twice adds no rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TaldaLix.Classes;
using TaldaLix.Context;
using Xunit;

namespace TaldaLix.Tests
{
    public class AttendanceTests
    {
        public AttendanceTests()
        {
            Db.Init();
        }

        [Fact]
        public void DownloadAllReadsEachMachineInListOrderTaggedWithTheFactorySetting()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // The TFT file writes times without padding, 7:2:15, yet the expected log time is
            // 07:02:15.
            File.WriteAllLines(Path.Combine(folder, "127.0.0.21.txt"), new[] { "TFT", "1001,1,0,2026-12-7 7:2:15", "1002,1,0,2026-12-7 7:5:40" });
            // 2026-02-30 is not a real date, and the expected list has no record for 2002.
            File.WriteAllLines(Path.Combine(folder, "127.0.0.23.txt"), new[] { "BW", "2001,15,0,2026-12-07 06:58:11", "2002,15,0,2026-02-30 07:00:00" });
            // Connect_Net reads ZKEM_DEVICES on every connect, so it must be set before the
            // download.
            Environment.SetEnvironmentVariable("ZKEM_DEVICES", folder);

            List<BioMetrixMachine> machines = new[] { "127.0.0.21", "127.0.0.22", "127.0.0.23" }
                .Select(ip => new BioMetrixMachine { IpAddress = ip }).ToList();
            List<MachineLog> logs = BiometrixDownloader.downloadAll(machines);

            // Every expected record has machine number 1, and VerifyMode keeps each file's value,
            // 1 or 15.
            Assert.Equal(new[]
            {
                "127.0.0.21 1001 1 1 2026-12-07 07:02:15 SEW",
                "127.0.0.21 1002 1 1 2026-12-07 07:05:40 SEW",
                "127.0.0.23 2001 1 15 2026-12-07 06:58:11 SEW"
            }, logs.Select(l => string.Join(" ", l.IpAddress, l.EnrollNo, l.MachineNo, l.VerifyMode, l.LogTime.ToString("yyyy-MM-dd HH:mm:ss"), l.Factory)));
            // A machine takes one connection at a time, so it is reached again only if the first
            // download disconnected.
            Assert.Equal(logs.Count, BiometrixDownloader.downloadAll(machines).Count);
        }

        [Fact]
        public void StoringTheSameRecordsTwiceKeepsOneOfEach()
        {
            string enrollNo = Db.UniqueId("E");
            var logs = new List<MachineLog>
            {
                new MachineLog(new DateTime(2026, 12, 7, 7, 2, 15), enrollNo, 1, 1, "127.0.0.11", "SEW"),
                new MachineLog(new DateTime(2026, 12, 7, 17, 1, 3), enrollNo, 1, 1, "127.0.0.11", "SEW")
            };
            var context = new CanteenContext();

            Assert.True(context.SaveAttendance(logs).IsSuccess);
            // The second save succeeds because INSERT IGNORE skips the duplicates instead of
            // failing.
            Assert.True(context.SaveAttendance(logs).IsSuccess);

            // COUNT(*) comes back as a long, hence 2L; two rows remain after two saves.
            Assert.Equal(2L, Db.Query("SELECT COUNT(*) FROM attendance WHERE ENROLLNO = @p0", enrollNo).Rows[0][0]);
        }
    }
}
