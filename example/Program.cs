/*
 * Prints several generated resource values: two strings, a session-file message formatted with a
 * path, the copy icon's size, and then the caption again after switching the resource culture to
 * German.
 */
using System;
using System.Globalization;
using torneTec.SystemDesk.CommandStructure.Properties;

namespace CommandStructureExample
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine(Resources.CopyCaption);
            Console.WriteLine(Resources.SelectAllDescription);
            string path = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            // The {NEW_LINE} token is swapped for the platform newline before formatting, because
            // string.Format would reject those braces as an invalid format item.
            Console.WriteLine(string.Format(Resources.CopiedSessionFile.Replace("{NEW_LINE}", Environment.NewLine), path));
            var icon = Resources.CopyIcon;
            Console.WriteLine("CopyIcon: " + icon.Width + "x" + icon.Height);
            Resources.Culture = new CultureInfo("de-DE");
            Console.WriteLine(Resources.Culture.Name + ": " + Resources.CopyCaption);
        }
    }
}
