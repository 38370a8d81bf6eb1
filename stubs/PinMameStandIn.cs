// Stand-in for the pinball emulator, not part of the program. The emulator is a host program
// that can't run here; this console program only does what it does to the registry when it
// first runs a game: for each ROM name given on the command line, and for "default" and
// "globals" when they are missing, it creates the entry under
// HKEY_CURRENT_USER\Software\Freeware\Visual PinMame with the DWORD values that the program
// reads. An existing entry is left as it is.
using System;
using Microsoft.Win32;

namespace VisualPinMameRomsUpdate.Stubs
{
    static class PinMameStandIn
    {
        static readonly string[] Zeros = { "dmd_pos_x", "dmd_pos_y", "rol", "ror", "cabinet_mode", "skip_disclaimer", "skip_gameinfo", "cheat", "dmd_only", "debug", "ignore_rom_crc", "ddraw" };

        static void Main(string[] args)
        {
            RegistryKey root = Registry.CurrentUser.CreateSubKey(@"Software\Freeware\Visual PinMame");
            var names = new System.Collections.Generic.List<string>(args) { "default", "globals" };
            foreach (string name in names)
            {
                RegistryKey existing = root.OpenSubKey(name);
                if (existing != null)
                {
                    existing.Close();
                    Console.WriteLine(name + " : already in registry, left as it is");
                    continue;
                }
                RegistryKey rom = root.CreateSubKey(name);
                foreach (string zero in Zeros)
                    rom.SetValue(zero, 0, RegistryValueKind.DWord);
                rom.SetValue("dmd_width", 512, RegistryValueKind.DWord);
                rom.SetValue("dmd_height", 128, RegistryValueKind.DWord);
                rom.SetValue("fastframes", -1, RegistryValueKind.DWord);
                rom.Close();
                Console.WriteLine(name + " : created");
            }
            root.Close();
        }
    }
}
