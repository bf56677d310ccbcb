using System.IO;
using System.Windows;

namespace TalsaVex.Revit.Extentions.Utilities;

public static class FileNameUtils
{
    private static readonly char[] InvalidChars = "<>:\"/\\|?*".Concat(Path.GetInvalidFileNameChars()).ToArray();

    private static readonly string[] ReservedNames =
    [
        "CON", "PRN", "AUX", "NUL",
        "COM1", "COM2", "COM3", "COM4", "COM5", "COM6", "COM7", "COM8", "COM9",
        "LPT1", "LPT2", "LPT3", "LPT4", "LPT5", "LPT6", "LPT7", "LPT8", "LPT9"
    ];

    /// <summary>
    /// Whether the name can be given to a file on Windows: not blank, no invalid character, no
    /// trailing dot or space, not a device name. With <paramref name="showMessage"/>, an invalid
    /// name is also reported to the user.
    /// </summary>
    public static bool IsFileNameValid(string fileName, bool showMessage)
    {
        bool valid = !string.IsNullOrWhiteSpace(fileName)
                     && fileName.IndexOfAny(InvalidChars) < 0
                     && !fileName.EndsWith(".") && !fileName.EndsWith(" ")
                     && !ReservedNames.Contains(Path.GetFileNameWithoutExtension(fileName).ToUpperInvariant());
        if (!valid && showMessage)
        {
            ShowInvalidMessage(fileName);
        }
        return valid;
    }

    private static void ShowInvalidMessage(string fileName)
    {
        MessageBox.Show($"\"{fileName}\" is not a valid file name.", "File name", MessageBoxButton.OK, MessageBoxImage.Warning);
    }
}
