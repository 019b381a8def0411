/*
 * Reports a drive's total and free space in megabytes by late-binding a COM FileSystemObject and
 * reading the drive that GetDrive returns for the given volume.
 */
using Microsoft.VisualBasic;
using System;

namespace VBUtils.Evtatec.Utils
{
    public sealed class DiskUtil
    {
        public static long DiskSizeMB(string Vol)
        {
            long functionReturnValue = 0;

            dynamic fs = Interaction.CreateObject("Scripting.FileSystemObject", "");
            dynamic drv = fs.GetDrive(Vol);

            // Dividing by 2^20 gives mebibytes, and Convert.ToInt64 rounds the result to the
            // nearest whole number, so 1.5 MB becomes 2.
            functionReturnValue = Convert.ToInt64(drv.TotalSize / Math.Pow(2, 20));

            return functionReturnValue;
        }

        public static long DiskFreeMB(string Vol)
        {
            long functionReturnValue = 0;

            dynamic fs = Interaction.CreateObject("Scripting.FileSystemObject", "");
            dynamic drv = fs.GetDrive(Vol);

            // AvailableSpace is the space open to the current user, which can be less than the
            // drive's total free space.
            functionReturnValue = Convert.ToInt64(drv.AvailableSpace / Math.Pow(2, 20));

            return functionReturnValue;
        }
    }
}
