/*
 * Stand-in for Windows' shell object WScript.Shell. There is no COM here: the Visual Basic
 * runtime's CreateObject("WScript.Shell") finds this class by its ProgId. Only what mod_handle
 * calls: SpecialFolders gives a folder of that name under the user's home, and CreateShortcut a
 * shortcut whose Save writes its target, working folder and icon as text lines, in place of the
 * .lnk format.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace WScript
{
    [ProgId("WScript.Shell")]
    public class WshShell
    {
        public string SpecialFolders(string name)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        public WshShortcut CreateShortcut(string path)
        {
            return new WshShortcut(path);
        }
    }

    public class WshShortcut
    {
        private readonly string fullName;

        public WshShortcut(string path)
        {
            fullName = path;
        }

        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            File.WriteAllLines(fullName, new[] { TargetPath, WorkingDirectory, IconLocation });
        }
    }
}
