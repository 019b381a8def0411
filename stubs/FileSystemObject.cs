// Stand-in for Windows' Scripting Runtime (Scripting.FileSystemObject), handing on to Mono.Posix.
using Mono.Unix;

namespace Scripting
{
    public sealed class FileSystemObject
    {
        public Drive GetDrive(string DriveSpec)
        {
            UnixDriveInfo info = new UnixDriveInfo(DriveSpec);
            return new Drive { TotalSize = info.TotalSize, AvailableSpace = info.AvailableFreeSpace };
        }
    }

    /// <summary>
    /// Unlike the real Drive, has no FreeSpace or DriveLetter.
    /// </summary>
    public sealed class Drive
    {
        public long TotalSize { get; internal set; }
        public long AvailableSpace { get; internal set; }
    }
}
