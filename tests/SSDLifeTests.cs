/*
 * Tests the SSD Life panel of FormMain through its private fields and methods. Each test writes a
 * drive file with Ui.UseDrives, starts the form and finds the panel. It then rewrites the file and
 * either clicks refresh or calls the panel's timer handler through TickTo, and reads the shown
 * figures. The drive file is the only input the panel reads, so UseDrives must run before Start,
 * the refresh click or the ticks that should see the new values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriroRa.Features;
using Xunit;

namespace BriroRa.Tests
{
    /// <summary>
    /// The SSD Life panel as FormMain creates it for an SQFlash drive; the drive file is edited to
    /// simulate writes.
    /// </summary>
    public class SSDLifeTests
    {
        // 0xF1 counts 512-byte sectors, or MB on S9 firmware; 0xE7 holds the average erase count in raw bytes 2-5.
        const string Writes = "attr 0xF1 100 100 0 0x2710", Erases = "attr 0xE7 97 96 0 0x00640000";

        static FeatureUC SSDLife(FormMain main)
        {
            // The panel is taken by position, so the cast throws if the second control of
            // panel_main is not a FeatureUC.
            return (FeatureUC)Ui.Get<Panel>(main, "panel_main").Controls[1];
        }

        static object Call(FeatureUC ssd, string method, params object[] args)
        {
            // Only non-public instance methods of FeatureSSDLIfe are found, and arguments are
            // passed as an object array.
            return typeof(FeatureSSDLIfe).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ssd, args);
        }

        static void TickTo(FeatureUC ssd, int second)
        {
            // Each call stands in for one timer tick, with null sender and event arguments, and
            // the loop ends only once the private time counter reaches second.
            while (Ui.Get<int>(ssd, "time") < second)
                Call(ssd, "ThreadtimerCnt", null, null);
        }

        static string[] Figures(FeatureUC ssd)
        {
            // Tests index into this order: host writes, erase cycles, write amplification, TBW,
            // then years and days.
            return new[] { "label_HostWrite", "label_AverageEraseCycles", "label_WriteAmplification", "label_TBW",
                "label_SSDLifetimeEstimationYY", "label_SSDLifetimeEstimationDD" }.Select(l => Ui.Text(ssd, l)).ToArray();
        }

        static void AssertDaysFromNow(int days, string shown)
        {
            // A one-minute window allows for time passing between the panel's computation and this
            // check.
            Assert.InRange((DateTime.Parse(shown) - DateTime.Now.AddDays(days)).TotalMinutes, -1, 1);
        }

        [Fact]
        public void GeneralPredictionOnLoadAndRefresh()
        {
            Ui.UseDrives(Ui.SQFlash("PREDICT-1"));
            FeatureUC ssd = SSDLife(Ui.Start());
            // 3000 / 100 × 2400 h / 24 × 0.8
            AssertDaysFromNow(2400, Ui.Text(ssd, "label_SSD_estimated"));

            // 0x00C8 is 200 cycles, double the 100 above, so the same formula gives 3000 / 200 ×
            // 2400 / 24 × 0.8 = 1200 days.
            Ui.UseDrives(Ui.SQFlash("PREDICT-1").Replace(Erases, "attr 0xE7 97 96 0 0x00C80000"));
            Ui.Get<Button>(ssd, "button_refresh").PerformClick();
            AssertDaysFromNow(1200, Ui.Text(ssd, "label_SSD_estimated"));

            // With zero power-on hours the panel shows no date.
            Ui.UseDrives(Ui.SQFlash("PREDICT-1").Replace("attr 0x09 100 100 0 2400", "attr 0x09 100 100 0 0"));
            Ui.Get<Button>(ssd, "button_refresh").PerformClick();
            Assert.Equal("Calculating...", Ui.Text(ssd, "label_SSD_estimated"));
        }

        [Fact]
        public void EnduranceTestCountsComputesAndStops()
        {
            Ui.UseDrives(Ui.SQFlash("ENDURE-1"));
            FormMain main = Ui.Start();
            FeatureUC ssd = SSDLife(main);
            ToolStripComboBox disks = Ui.Get<ToolStripComboBox>(main, "toolStripComboBox_disks");

            // Starting the test locks the drive list and the start button until it is stopped.
            Ui.Get<Button>(ssd, "button_Enduarance").PerformClick();
            Assert.False(disks.Enabled);
            Assert.False(Ui.Get<Button>(ssd, "button_Enduarance").Enabled);

            // The panel's own timer ticks on the UI thread: not while it sleeps, but twice as it
            // pumps messages. Then the test ticks for it.
            Thread.Sleep(1500);
            Assert.Equal("SS", Ui.Text(ssd, "textBox_S"));
            // Pumps for up to 5 seconds until two ticks have been handled.
            for (int i = 0; i < 50 && Ui.Get<int>(ssd, "time") < 2; i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            // The timer is stopped, and any tick already queued is then pumped, so the seconds box
            // and the counter are compared at rest.
            Ui.Get<System.Timers.Timer>(ssd, "Timers_Timer").Enabled = false;
            Thread.Sleep(200);
            Application.DoEvents();
            Assert.Equal(Ui.Get<int>(ssd, "time").ToString(), Ui.Text(ssd, "textBox_S"));

            TickTo(ssd, 30);
            // The drive file is unchanged, so no writes or erases have been counted yet and every
            // derived figure waits.
            Assert.Equal(new[] { "0", "0", "Calculating...", "Calculating...", "Calculating...", "Calculating..." }, Figures(ssd));

            // 2 GB written (4194304 sectors) and 2 more erase cycles on the 64 GB drive.
            Ui.UseDrives(Ui.SQFlash("ENDURE-1").Replace(Writes, "attr 0xF1 100 100 0 4204304").Replace(Erases, "attr 0xE7 97 96 0 0x00660000"));
            // Writes rose by 4204304 − 0x2710 = 4194304 sectors × 512 bytes = 2 GB, and erases
            // rose from 0x64 to 0x66, which is 2 cycles.
            TickTo(ssd, 60);
            // WA = 2 × 65536 MB / 4194304 × 2048 = 64; TBW = 65536 × 3000 / 64 / 1024²; life = 1500 × 60 s
            Assert.Equal(new[] { "2", "2", "64", "2.93", "0", "1" }, Figures(ssd));
            // 60 s shows as 0 days, 0 hours, 1 minute and 0 seconds.
            Assert.Equal(new[] { "0", "0", "1", "0" }, new[] { "textBox_D", "textBox_H", "textBox_M", "textBox_S" }.Select(t => Ui.Text(ssd, t)));

            // Answering No to the stop dialog keeps the run going, with its counter and locked
            // drive list.
            Ui.Answer(f => f.Text == "Test Result", f => f.Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick());
            Ui.Get<Button>(ssd, "button_Stop").PerformClick();
            Assert.Equal(60, Ui.Get<int>(ssd, "time"));
            Assert.False(disks.Enabled);

            // Answering Yes ends the run and resets the counter, the host-write baseline, the
            // boxes and the figures.
            Ui.Answer(f => f.Text == "Test Result", f => f.Controls.OfType<Button>().Single(b => b.Text == "Yes").PerformClick());
            Ui.Get<Button>(ssd, "button_Stop").PerformClick();
            Assert.Equal(0, Ui.Get<int>(ssd, "time"));
            Assert.Equal(0.0, Ui.Get<double>(ssd, "HostWrite_ori"));
            Assert.True(disks.Enabled);
            Assert.True(Ui.Get<Button>(ssd, "button_Enduarance").Enabled);
            Assert.Equal("DD", Ui.Text(ssd, "textBox_D"));
            Assert.Equal(new[] { "0", "0", "Calculating...", "Calculating...", "Calculating...", "Calculating..." }, Figures(ssd));
        }

        [Fact]
        public void S9FirmwareCountsHostWritesInMB()
        {
            Ui.UseDrives(Ui.SQFlash("S9-1", "S9FM01"));
            FeatureUC ssd = SSDLife(Ui.Start());
            Ui.Get<Button>(ssd, "button_Enduarance").PerformClick();
            Ui.Get<System.Timers.Timer>(ssd, "Timers_Timer").Enabled = false;

            // 14096 − 10000 = 4096, read as MB on this firmware.
            Ui.UseDrives(Ui.SQFlash("S9-1", "S9FM01").Replace(Writes, "attr 0xF1 100 100 0 14096").Replace(Erases, "attr 0xE7 97 96 0 0x00660000"));
            TickTo(ssd, 30);
            // 4096 MB written: 4 GB, and WA = 2 × 65536 / 4096 with no sector factor.
            Assert.Equal(new[] { "4", "2", "32" }, Figures(ssd).Take(3));
        }

        [Fact]
        public void UnusedDriveStartsAtZeroAndLifeShowsWholeYears()
        {
            // Model letter S is rated 100000 cycles, and zero writes set the baseline at 0.
            string unused = Ui.SQFlash("UNUSED-1").Replace("S25M8", "S25S8").Replace(Writes, "attr 0xF1 100 100 0 0");
            Ui.UseDrives(unused);
            FeatureUC ssd = SSDLife(Ui.Start());
            Ui.Get<Button>(ssd, "button_Enduarance").PerformClick();
            Ui.Get<System.Timers.Timer>(ssd, "Timers_Timer").Enabled = false;
            Assert.Equal("0", Ui.Text(ssd, "label_HostWrite"));

            // Erases rise from 0x64 to 0x65, which is one cycle over the run.
            Ui.UseDrives(unused.Replace("attr 0xF1 100 100 0 0", "attr 0xF1 100 100 0 4096").Replace(Erases, "attr 0xE7 97 96 0 0x00650000"));
            TickTo(ssd, 1470);
            // 100000 cycles / 1 × 1470 s = 1701.4 days: 4 years and 241 days.
            Assert.Equal(new[] { "4", "241" }, Figures(ssd).Skip(4));
        }

        [Fact]
        public void RatedCyclesByModelLetterAndCapacityInMB()
        {
            Ui.UseDrives(Ui.SQFlash("RULES-1"));
            FeatureUC ssd = SSDLife(Ui.Start());

            // Unknown letters give 0.
            Assert.Equal(new[] { 3000, 3000, 30000, 100000, 0 }, new[] { "M", "V", "U", "S", "X" }.Select(l => (int)Call(ssd, "GetMaxProgram", l)));
            // The number before G times 1024, in either letter case, and 0 when there is no
            // number.
            Assert.Equal(new[] { 65536, 131072, 0 }, new[] { "64G", "128g", "GB" }.Select(c => (int)Call(ssd, "Convert2MB", c)));
        }
    }
}
