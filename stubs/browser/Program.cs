/*
 * Stand-in for the product's own builds that the installer carries: 游隼浏览器.exe,
 * 游隼浏览器卸载程序.exe and 自动更新程序.exe. It prints its own path, working folder and
 * arguments, and ends with 0.
 */
using System;
using System.Reflection;

internal static class Program
{
    private static int Main(string[] args)
    {
        Console.WriteLine("{0} in {1}: {2}", Assembly.GetEntryAssembly().Location, Environment.CurrentDirectory, string.Join(" ", args));
        return 0;
    }
}
