// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (Windows API Code Pack): the Windows 7
// taskbar progress does not exist on this platform, so IsPlatformSupported is false and the
// program skips it. Only the members the program calls are here.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress = 0,
        Indeterminate = 1,
        Normal = 2,
        Error = 4,
        Paused = 8
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private TaskbarManager()
        {
        }

        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            throw new PlatformNotSupportedException("The Windows taskbar is not available on this platform.");
        }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            throw new PlatformNotSupportedException("The Windows taskbar is not available on this platform.");
        }
    }
}
