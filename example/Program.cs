/*
 * Runs a command-line demo that writes one channel's charge current and cell voltages into the
 * shared static ChargeData arrays, then prints both channels, a sample Firmware_Struct and every
 * Bitmap exposed by ResourceImage.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace ChargeMaster3
{
    /// <summary>
    /// Usage: ChargeMaster3.Example.exe CHANNEL CURRENT [CELL_MV ...]
    /// Stores the channel's charge current and cell voltages in ChargeData, then prints both
    /// channels, a firmware record and the program's images.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ChargeMaster3.Example.exe CHANNEL CURRENT [CELL_MV ...]");
                // Exit code 2 means too few arguments, 1 means an index was out of range, and 0
                // means success.
                return 2;
            }
            int channel = int.Parse(args[0]);
            try
            {
                // For example, the arguments "1 1500 4100 4120" store Cur[1]=1500, Cells[1]=2,
                // vCell[1,0]=4100 and vCell[1,1]=4120.
                ChargeData.Cur[channel] = int.Parse(args[1]);
                // Cells is set before any voltage is written, so if the loop fails on a ninth
                // voltage, the writes made before it remain stored.
                ChargeData.Cells[channel] = args.Length - 2;
                for (int i = 2; i < args.Length; i++)
                    ChargeData.vCell[channel, i - 2] = int.Parse(args[i]);
            }
            catch (IndexOutOfRangeException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            for (int ch = 0; ch < 2; ch++)
            {
                Console.Write("channel {0}: Cur={1} Cells={2} vCell=", ch, ChargeData.Cur[ch], ChargeData.Cells[ch]);
                // Always prints eight slots, the width of vCell, so slots that were never given a
                // value show what they already hold.
                for (int cell = 0; cell < 8; cell++)
                    Console.Write(cell == 0 ? "{0}" : ",{0}", ChargeData.vCell[ch, cell]);
                Console.WriteLine();
            }

            Firmware_Struct fw = new Firmware_Struct();
            fw.id = "1";
            fw.version = "1.0.0";
            fw.checksum = "0000";
            fw.memo_en = "example release";
            Console.WriteLine("firmware: id={0} version={1} checksum={2} memo_en={3}", fw.id, fw.version, fw.checksum, fw.memo_en);

            // Reads ResourceImage's static non-public properties and keeps only the Bitmap-typed
            // ones, so other properties such as Culture are skipped.
            foreach (PropertyInfo p in typeof(ResourceImage).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (p.PropertyType != typeof(Bitmap))
                    continue;
                Bitmap image = (Bitmap)p.GetValue(null);
                Console.WriteLine("image {0}: {1}x{2}", p.Name, image.Width, image.Height);
            }
            return 0;
        }
    }
}
