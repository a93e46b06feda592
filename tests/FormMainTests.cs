/*
 * Runs FormMain against drive lists set up by Ui.UseDrives, reading private controls by field name
 * through Ui.Get. The tests cover the drive combo, the stacking of feature panels, and the
 * information panel's labels and life pie. They also cover the SMART list dialog, refresh and
 * rescan, and the 30-second info timer. Drive text uses "drive model | firmware | serial |
 * interface" lines and "attr id current worst threshold raw" lines, as the SMART row test shows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriroRa.Features;
using PieChartControls;
using Xunit;

namespace BriroRa.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Feeds the information labels: 3000 appears as max program, 300 as average program, 2400
        /// as power-on hours and 7 as ECC count.
        /// </summary>
        const string Vendor = "vendor 3000 300 0 2400 7 200 195 99 300";
        /// <summary>
        /// A Micron drive with power-on hours 1500, attribute 0xB4 at normalised 95 and temperature
        /// raw 35.
        /// </summary>
        const string Micron = "drive Micron M600 | MU03 | MIC-1 | SATA\nattr 0x09 100 100 0 1500\nattr 0xB4 95 95 10 1520\nattr 0xC2 65 50 0 35\n";

        static ToolStripComboBox Disks(FormMain main)
        {
            return Ui.Get<ToolStripComboBox>(main, "toolStripComboBox_disks");
        }

        static FeatureUC Feature(FormMain main, int number)
        {
            return Ui.Get<List<FeatureUC>>(main, "Features")[number];
        }

        /// <summary>
        /// Null when the pie has no slices; otherwise the first slice's tool tip carries the life
        /// percentage.
        /// </summary>
        static string LifeTip(FeatureUC info)
        {
            PieChart chart = Ui.Get<PieChart>(info, "pieChart1");
            return chart.Items.Count == 0 ? null : chart.Items[0].ToolTipText;
        }

        [Fact]
        public void HelpOpensAboutWithNameAndVersion()
        {
            FormMain main = Ui.New();
            string shown = null;
            Ui.Answer(f => f is FormAbout, f =>
            {
                shown = string.Join(" | ", f.Controls.Cast<Control>().Select(c => c.Text));
                f.Close();
            });

            Ui.Get<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick();

            Assert.Contains("FenlaNex Manager", shown);
            // The version comes from FormAbout's assembly, which these tests expect to be 1.0.0.0.
            Assert.Contains("Version 1.0.0.0", shown);
        }

        [Fact]
        public void StartListsDrivesInFileOrderAndLaysOutTheFeatures()
        {
            Ui.UseDrives(Ui.SQFlash("START-1"), Ui.Plain("ST1000DM010", "CC46", "attr 0x09 100 100 0 5"));
            FormMain main = Ui.Start();

            Assert.Equal(new[] { "SQF-S25M8-64G-SAC [SATA]", "ST1000DM010 [SATA]" },
                Disks(main).Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal(0, Disks(main).SelectedIndex);
            Control[] shown = Ui.Get<Panel>(main, "panel_main").Controls.Cast<Control>().ToArray();
            Assert.IsType<FeatureInfo>(shown[0]);
            Assert.IsType<FeatureSSDLIfe>(shown[1]);
            // The panels stack with 5-pixel margins: the second top is 5 + first height + 5.
            Assert.Equal(5 + shown[0].Height + 5, shown[1].Top);

            Disks(main).SelectedIndex = 1;
            // A Plain drive gets only the information panel.
            Assert.Single(Ui.Get<Panel>(main, "panel_main").Controls);
        }

        [Fact]
        public void InformationShowsSQFlashFiguresAndLife()
        {
            Ui.UseDrives(Ui.SQFlash("INFO-1", "SBFM11.3", "attr 0xC2 100 100 0 40", Vendor));
            FeatureUC info = Feature(Ui.Start(), 0);

            string[] labels = { "label_FW", "label_SN", "label_PowerOnHour", "label_PowerCycle", "label_Temperature",
                "label_MaxProgram", "label_AverageProgram", "label_ECCCount", "label_SQBadBlockInfo", "label_CRCErrorCount" };
            Assert.Equal(new[] { "SBFM11.3", "INFO-1", "2400", "512", "40", "3000", "300", "7", "3", "2" },
                labels.Select(l => Ui.Text(info, l)));
            // Life is 100 × (1 − 300 / 3000) = 90, from average over max program.
            Assert.Equal("90.0000 %", LifeTip(info));
        }

        [Fact]
        public void InformationFallsBackToAttributesWhenTheVendorReadFails()
        {
            Ui.UseDrives(Ui.SQFlash("FALLBACK-1"));
            FeatureUC info = Feature(Ui.Start(), 0);

            // Without the vendor line, the average comes from 0xAD raw 0x00640000, whose bytes 2–5
            // hold 100, and ECC comes from 0x01. Life is then 100 × (1 − 100 / 3000) = 96.6667.
            Assert.Equal("100", Ui.Text(info, "label_AverageProgram"));
            Assert.Equal("5", Ui.Text(info, "label_ECCCount"));
            Assert.Equal("96.6667 %", LifeTip(info));
        }

        [Fact]
        public void InformationLeavesOutFiguresTheDriveLacks()
        {
            // UNRATED swaps the model letter in S25M8. BARE drops the 0x01 and 0xAD lines. The
            // Micron drive loses 0xB4.
            Ui.UseDrives(Ui.SQFlash("RATED-1", "SBFM11.3", Vendor), Ui.SQFlash("UNRATED-1", "SBFM11.3", Vendor).Replace("S25M8", "S25X8"),
                Ui.SQFlash("BARE-1").Replace("attr 0x01 100 100 50 5\n", "").Replace("attr 0xAD 100 100 0 0x00640000\n", ""),
                Micron.Replace("attr 0xB4 95 95 10 1520\n", ""));
            FormMain main = Ui.Start();
            FeatureUC info = Feature(main, 0);

            // An unlisted model letter gives no rated cycles, even after a rated drive.
            Disks(main).SelectedIndex = 1;
            Assert.Equal("0", Ui.Text(info, "label_MaxProgram"));
            Assert.Null(LifeTip(info));

            Disks(main).SelectedIndex = 2;
            // With 0x01 and 0xAD gone and no vendor line, both figures show "--" and no life slice
            // is drawn.
            Assert.Equal(new[] { "--", "--" }, new[] { "label_AverageProgram", "label_ECCCount" }.Select(l => Ui.Text(info, l)));
            Assert.Null(LifeTip(info));

            Disks(main).SelectedIndex = 3;
            // Micron life needs attribute 0xB4; without it the pie stays empty.
            Assert.Null(LifeTip(info));
        }

        [Fact]
        public void TemperatureRules()
        {
            Ui.UseDrives(Ui.Plain("HOT", "01", "attr 0xC2 100 100 0 150"), Ui.Plain("COLD", "01", "attr 0xC2 100 100 0 250"),
                Ui.Plain("S9FW", "S9A1", "attr 0xC2 100 100 0 40"), Ui.Plain("S8FW", "S8A1", "attr 0xC2 100 100 0 40"),
                Ui.Plain("NONE", "01", "attr 0x09 100 100 0 1"));
            FormMain main = Ui.Start();

            string[] shown = Enumerable.Range(0, 5).Select(i =>
            {
                Disks(main).SelectedIndex = i;
                return Ui.Text(Feature(main, 0), "label_Temperature");
            }).ToArray();

            // Raw 250 shows −6, i.e. 250 − 256 read as a signed byte, while raw 150 shows N/A.
            // Firmware starting S9 or S8 and a missing 0xC2 all show "--".
            Assert.Equal(new[] { "N/A", "-6", "--", "--", "--" }, shown);
        }

        [Fact]
        public void InformationForMicronAndPlainDrives()
        {
            Ui.UseDrives(Ui.SQFlash("KINDS-1", "SBFM11.3", Vendor), Micron, Ui.Plain("ST1000DM010", "CC46", "attr 0xC2 100 100 0 37"));
            FormMain main = Ui.Start();
            FeatureUC info = Feature(main, 0);
            int sqHeight = info.Height;

            Disks(main).SelectedIndex = 1;
            // For Micron, the life is the normalised value of 0xB4, 95.
            Assert.Equal("95.0000 %", LifeTip(info));
            Assert.False(Ui.Get<Label>(info, "label_MaxProgram").Visible);
            Assert.Equal("35", Ui.Text(info, "label_Temperature"));

            Disks(main).SelectedIndex = 2;
            Assert.Null(LifeTip(info));
            Assert.False(Ui.Get<Label>(info, "label_CRCErrorCount").Visible);
            // A Plain drive hides the CRC row and the panel shrinks by 40 pixels; going back to
            // the SQFlash drive restores both.
            Assert.Equal(sqHeight - 40, info.Height);

            Disks(main).SelectedIndex = 0;
            Assert.Equal(sqHeight, info.Height);
            Assert.True(Ui.Get<Label>(info, "label_CRCErrorCount").Visible);
        }

        /// <summary>
        /// Clicks the SMART button on the information panel, expects exactly one FormSMART open,
        /// closes it and returns each list row's subitem texts.
        /// </summary>
        static string[][] SmartRows(FormMain main)
        {
            Ui.Get<Button>(Feature(main, 0), "button_SMARTList").PerformClick();
            Form smart = Application.OpenForms.OfType<FormSMART>().Single();
            smart.Close();
            return Ui.Get<ListView>(smart, "listView_SMART").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void SmartButtonListsTheAttributes()
        {
            Ui.UseDrives(Ui.SQFlash("SMART-1"), Ui.Plain("ST1000DM010", "CC46", "attr 0xC2 37 45 12 0x01020304"));
            FormMain main = Ui.Start();

            string[][] rows = SmartRows(main);
            Assert.Equal(8, rows.Length);
            Assert.Equal(new[] { "AA", "Later Bad Block", "000300000000", "100", "100", "10" }, rows[3]);
            // Names come from SQTable for this drive: 0xAA is "Later Bad Block". The raw value is
            // shown as 12 hex digits for its 6 bytes.
            Assert.Equal(new[] { "E7", "SSD Life Left", "000000640000", "97", "96", "0" }, rows[6]);

            Disks(main).SelectedIndex = 1;
            // For a Plain drive the name is "Temperature", and raw 0x01020304 is padded to
            // "000001020304".
            Assert.Equal(new[] { "C2", "Temperature", "000001020304", "37", "45", "12" }, SmartRows(main).Single());
        }

        [Fact]
        public void RefreshShowsAnEditAndRescanShowsAddedAndRemovedDrives()
        {
            Ui.UseDrives(Ui.SQFlash("SCAN-1"), Micron);
            FormMain main = Ui.Start();

            Disks(main).SelectedIndex = 1;
            Assert.Equal("1500", Ui.Text(Feature(main, 0), "label_PowerOnHour"));

            Ui.UseDrives(Ui.SQFlash("SCAN-1"), Micron.Replace("1500", "1501"));
            Ui.Get<ToolStripMenuItem>(main, "refreshToolStripMenuItem").PerformClick();
            // Refresh rereads the selected drive's values.
            Assert.Equal("1501", Ui.Text(Feature(main, 0), "label_PowerOnHour"));

            Ui.UseDrives(Ui.SQFlash("SCAN-1"), Micron, Ui.Plain("NEW", "01"));
            // Rescan rebuilds the drive list, so the new drive appears.
            Ui.Get<ToolStripMenuItem>(main, "rescanToolStripMenuItem").PerformClick();
            Assert.Equal(3, Disks(main).Items.Count);

            Ui.UseDrives(Micron);
            Ui.Get<ToolStripMenuItem>(main, "rescanToolStripMenuItem").PerformClick();
            Assert.Equal("Micron M600 [SATA]", Disks(main).Items.Cast<object>().Single().ToString());
            // After the SQFlash drive is removed, the lone Micron drive is shown with its own
            // hours.
            Assert.Equal("1500", Ui.Text(Feature(main, 0), "label_PowerOnHour"));
        }

        [Fact]
        public void InfoTimerRereadsTheDriveUnlessTheCountChanged()
        {
            Ui.UseDrives(Micron);
            FeatureUC info = Feature(Ui.Start(), 0);
            Timer timer = Ui.Get<Timer>(info, "timer_Info");
            Assert.True(timer.Enabled);
            Assert.Equal(30000, timer.Interval);
            MethodInfo tick = typeof(FeatureInfo).GetMethod("timer_Info_Tick", BindingFlags.Instance | BindingFlags.NonPublic);

            Ui.UseDrives(Micron.Replace("1500", "1600"));
            // The tick handler is private, so it is called by reflection with null sender and
            // arguments.
            tick.Invoke(info, new object[] { null, null });
            Assert.Equal("1600", Ui.Text(info, "label_PowerOnHour"));

            Ui.UseDrives(Micron.Replace("1500", "1700"), Ui.Plain("NEW", "01"));
            tick.Invoke(info, new object[] { null, null });
            // With the drive count changed from one to two, the tick skips the reread and the
            // label keeps 1600.
            Assert.Equal("1600", Ui.Text(info, "label_PowerOnHour"));
        }
    }
}
