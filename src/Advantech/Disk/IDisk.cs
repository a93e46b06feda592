using BriroRa;

namespace Advantech.Disk
{
    /// <summary>
    /// The drive a feature panel shows, and the drive count it was read with.
    /// </summary>
    public interface IDisk
    {
        DiskHelper Disk { get; set; }
        int DiskNumber { get; }
    }
}
