/*
 * Stand-in for RAR's command-line extractor, written by the installer as rar.exe. It does what the
 * installer asks of it: `x -o+ [-x<name>] "<archive>" "<folder>"`, extracting with paths into the
 * folder, overwriting, and leaving out files of the named name. No RAR writer is to be had here to
 * make the payload, so the archive is a ZIP, read with the framework alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

internal static class Program
{
    private static int Main(string[] args)
    {
        var excluded = new List<string>();
        var names = new List<string>();
        for (int i = 1; i < args.Length; i++)
        {
            if (args[i].StartsWith("-x"))
            {
                excluded.Add(args[i].Substring(2));
            }
            else if (!args[i].StartsWith("-"))
            {
                // -o+ (overwrite) is the only mode there is here.
                names.Add(args[i]);
            }
        }
        if (args.Length == 0 || args[0] != "x" || names.Count == 0)
        {
            Console.Error.WriteLine("usage: rar x [-o+] [-x<name>] <archive> [<folder>]");
            return 7;
        }
        if (!File.Exists(names[0]))
        {
            Console.Error.WriteLine("Cannot open " + names[0]);
            return 6;
        }
        string folder = names.Count > 1 ? names[1] : Environment.CurrentDirectory;
        using (ZipArchive archive = ZipFile.OpenRead(names[0]))
        {
            foreach (ZipArchiveEntry entry in archive.Entries)
            {
                string target = Path.Combine(folder, entry.FullName);
                if (entry.Name == "")
                {
                    Directory.CreateDirectory(target);
                }
                else if (!excluded.Contains(entry.Name))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
        }
        return 0;
    }
}
