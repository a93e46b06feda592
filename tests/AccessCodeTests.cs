/*
 * Checks the SNStatus values that DiskHelper returns for access-code operations. It scans drives
 * built by Ui.UseDrives into FormMain's drive combo box, then sends, sets and changes codes. A
 * drive given "code …" starts locked, an SQFlash drive without one starts Empty, and a Plain drive
 * answers None to everything.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Status = BriroRa.DiskHelper.SNStatus;

namespace BriroRa.Tests
{
    /// <summary>
    /// The access-code states of the drives that FormMain's scan builds, through the SQFlash stand-in.
    /// </summary>
    public class AccessCodeTests
    {
        /// <summary>
        /// The combo items are DiskHelper objects in the order the drives were passed to UseDrives.
        /// </summary>
        static DiskHelper[] Scan()
        {
            return Ui.Get<ToolStripComboBox>(Ui.Start(), "toolStripComboBox_disks").Items.Cast<DiskHelper>().ToArray();
        }

        [Fact]
        public void ScanProbeSendAndSet()
        {
            // The "code secret" argument gives the second drive the code "secret", which the
            // Invalid start state and the later OK send both reflect.
            Ui.UseDrives(Ui.SQFlash("CODE-1"), Ui.SQFlash("CODE-2", "SBFM11.3", "code secret"), Ui.Plain("PLAIN", "01"));
            DiskHelper[] disks = Scan();
            DiskHelper free = disks[0], locked = disks[1], plain = disks[2];

            Assert.Equal(Status.Empty, free.Status);
            Assert.Equal(Status.Invalid, locked.Status);
            Assert.Equal(Status.None, plain.Status);

            // On an Empty drive, a send answers WaitActive and the first set answers OK. A second
            // set with another code answers WaitActive, and "k2" is then rejected while "k1" still
            // works, so the first code stays.
            Assert.Equal(Status.WaitActive, free.SendAccessCode("k1"));
            Assert.Equal(Status.OK, free.SetAccessCode("k1"));
            Assert.Equal("k1", free.AccessCode);
            Assert.Equal(Status.WaitActive, free.SetAccessCode("k2"));
            Assert.Equal(Status.Invalid, free.SendAccessCode("k2"));
            Assert.Equal(Status.OK, free.SendAccessCode("k1"));
            Assert.Equal(Status.OK, locked.SendAccessCode("secret"));

            Assert.Equal(Status.None, plain.SendAccessCode("k1"));
            Assert.Equal(Status.None, plain.SetAccessCode("k1"));
            // A helper built from the first drive's info with index 9 reports None.
            Assert.Equal(Status.None, new DiskHelper(FormMain.Global.diskinfo[0], 9).Status);
        }

        [Fact]
        public void ChangeAccessCode()
        {
            Ui.UseDrives(Ui.SQFlash("CHANGE-1", "SBFM11.3", "code old"), Ui.SQFlash("CHANGE-2"));
            DiskHelper[] disks = Scan();
            DiskHelper coded = disks[0], free = disks[1];

            // A wrong old code gives Invalid and leaves the code alone; the right one gives OK and
            // updates AccessCode.
            Assert.Equal(Status.Invalid, coded.ChangeAccessCode("wrong", "new"));
            Assert.Equal(Status.OK, coded.ChangeAccessCode("old", "new"));
            Assert.Equal("new", coded.AccessCode);
            Assert.Equal(Status.OK, coded.SendAccessCode("new"));

            // Even after a new helper sets "k" on index 1, the scanned object still answers Empty,
            // so it does not see a code set through another instance.
            Assert.Equal(Status.Empty, free.ChangeAccessCode("x", "y"));
            Assert.Equal(Status.OK, new DiskHelper(FormMain.Global.diskinfo, 1).SetAccessCode("k"));
            Assert.Equal(Status.Empty, free.ChangeAccessCode("wrong", "y"));

            // The drive at index 0 is swapped for one with no code.
            Ui.UseDrives(Ui.SQFlash("CHANGE-3"));
            // Swapping the drive list changes the answers for the same object, so ChangeAccessCode
            // checks whichever drive is now at its index.
            Assert.Equal(Status.WaitActive, coded.ChangeAccessCode("new", "newer"));
            Ui.UseDrives(Ui.Plain("PLAIN", "01"));
            Assert.Equal(Status.None, coded.ChangeAccessCode("new", "newer"));
        }
    }
}
