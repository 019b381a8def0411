/*
 * Checks DiskUtil's megabyte figures for "/" against DriveInfo: total size must equal bytes over
 * 1048576, rounded, and free space must be within one megabyte.
 */
using System;
using System.IO;
using VBUtils.Evtatec.Utils;
using Xunit;

public class DiskUtilTests
{
    [Fact]
    public void DiskSizeMB()
    {
        Assert.Equal((long)Math.Round(new DriveInfo("/").TotalSize / 1048576.0), DiskUtil.DiskSizeMB("/"));
    }

    [Fact]
    public void DiskFreeMB()
    {
        Assert.InRange(DiskUtil.DiskFreeMB("/") - new DriveInfo("/").AvailableFreeSpace / 1048576.0, -1, 1);
    }
}
