// Stand-in for Microsoft.WindowsAPICodePack.Dialogs (Windows API Code Pack): Windows task
// dialogs do not exist on this platform, so IsPlatformSupported is false and the program shows
// its MessageBox instead. Only the members the program calls are here.
using System;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    [Flags]
    public enum TaskDialogStandardButtons
    {
        None = 0,
        Ok = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Retry = 16,
        Close = 32
    }

    public enum TaskDialogStandardIcon
    {
        None = 0,
        Warning = 65535,
        Error = 65534,
        Information = 65533,
        Shield = 65532
    }

    public enum TaskDialogResult
    {
        None = 0,
        Ok = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Retry = 16,
        Close = 32
    }

    public class TaskDialog
    {
        public static bool IsPlatformSupported
        {
            get { return false; }
        }

        public TaskDialogStandardIcon Icon { get; set; }

        public string Caption { get; set; }

        public string InstructionText { get; set; }

        public string Text { get; set; }

        public TaskDialogStandardButtons StandardButtons { get; set; }

        public TaskDialogResult Show()
        {
            throw new PlatformNotSupportedException("Task dialogs are not available on this platform.");
        }
    }
}
