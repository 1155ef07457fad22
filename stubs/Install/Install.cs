// Stand-in for the recognition engine's installer: writes the values that the samples read from
// the registry (Mono keeps Registry.LocalMachine under /etc/mono/registry).
// Usage: Install.exe KEY NAME=VALUE...; KEY is taken as written in the samples' source, so a
// doubled backslash counts as one.
using System;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Install
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Regex.Replace(args[0], @"\\+", @"\")))
            {
                for (int i = 1; i < args.Length; i++)
                {
                    int equals = args[i].IndexOf('=');
                    key.SetValue(args[i].Substring(0, equals), args[i].Substring(equals + 1));
                    Console.WriteLine(args[i]);
                }
            }
        }
    }
}
