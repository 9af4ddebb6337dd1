/*
 * Reads five specs of this machine in turn. Each one read without an exception is compared through
 * SpecCheck.CompareSpec with a fixed minimum, or for the OS with a list of accepted versions, and
 * a pass or the returned fail comment is printed. After that it prints whether IE, Chrome and Edge
 * are installed.
 */
using System;
using System.Collections.Generic;

namespace EvvoVo.Example
{
    // The installer's side: reads this machine's specs, checks each against the minimum, and lists the browsers.
    class Program
    {
        static void Main()
        {
            SpecCheck specCheck = new SpecCheck();
            // Shared by every comparison: each CompareSpec call overwrites it through out before
            // Print reads it.
            string failComment;

            OS os = new OS();
            if (Read(os))
                Print(specCheck.CompareSpec(new List<SystemSpec> { new OS("7"), new OS("10") }, os, out failComment), failComment);
            CPU cpu = new CPU("GHz");
            if (Read(cpu))
                Print(specCheck.CompareSpec(new CPU("2", "GHz"), cpu, out failComment), failComment);
            RAM ram = new RAM("GB");
            if (Read(ram))
                Print(specCheck.CompareSpec(new RAM("4", "GB"), ram, out failComment), failComment);
            HDD hdd = new HDD("GB");
            if (Read(hdd))
                Print(specCheck.CompareSpec(new HDD("20", "GB"), hdd, out failComment), failComment);
            IE ie = new IE();
            if (Read(ie))
                Print(specCheck.CompareSpec(new IE("11"), ie, out failComment), failComment);

            Console.WriteLine($"IE installed: {specCheck.IsIEInstalled()}");
            Console.WriteLine($"Chrome installed: {specCheck.IsChromeInstalled()}");
            Console.WriteLine($"Edge installed: {specCheck.IsEdgeInstalled()}");
        }

        // Prints the spec that was read, or why it could not be read.
        static bool Read(SystemSpec spec)
        {
            // Any exception while reading or formatting the spec is printed with the spec's type,
            // and the false result makes Main skip that comparison, so CompareSpec only sees specs
            // that were read.
            try
            {
                spec.SetCurrentUserSystemSpec();
                Console.WriteLine($"{spec.Type}: {spec.GetCurrentSystemSpec()}");
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine($"{spec.Type}: {e.Message}");
                return false;
            }
        }

        static void Print(bool passed, string failComment)
        {
            Console.WriteLine(passed ? "  통과" : $"  {failComment}");
        }
    }
}
