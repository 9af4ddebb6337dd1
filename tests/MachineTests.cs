/*
 * Tests that the spec classes turn WMI instances and registry values into the values the installer
 * checks. WMI instances come from a temp file named by WMI_DATA, one per line as class|name=value,
 * and registry keys go under a random directory set once per process.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace EvvoVo.Tests
{
    // Every test that sets WMI_DATA or MONO_REGISTRY_PATH stays in this class, as xunit runs classes in parallel.
    public class MachineTests
    {
        private const string AppPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";

        /// <summary>
        /// A fresh random directory means the registry starts empty, with no keys left from an
        /// earlier run.
        /// </summary>
        static MachineTests()
        {
            // Mono reads MONO_REGISTRY_PATH once, at the process's first registry use.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        /// <summary>
        /// Each call writes a new file and repoints WMI_DATA, and a searcher reads the file only in
        /// Get, so this must run before the read it feeds.
        /// </summary>
        private static void Wmi(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("WMI_DATA", path);
        }

        [Fact]
        public void CpuKeepsLastProcessor()
        {
            // The second processor's values win: 3400 MHz and 4 cores, shown as 3.4 in GHz and as
            // 3400 in MHz.
            Wmi("Win32_Processor|MaxClockSpeed=2000|NumberOfCores=2", "Win32_Processor|MaxClockSpeed=3400|NumberOfCores=4");
            CPU ghz = new CPU("GHz");
            ghz.SetCurrentUserSystemSpec();
            CPU mhz = new CPU("MHz");
            mhz.SetCurrentUserSystemSpec();

            Assert.Equal("3.4GHz/4 Core", ghz.GetCurrentSystemSpec());
            Assert.Equal("3400MHz/4 Core", mhz.GetCurrentSystemSpec());
        }

        [Fact]
        public void OsReadsVersionWordAndServicePack()
        {
            OS os = new OS();
            Wmi("Win32_OperatingSystem|Caption=Microsoft Windows 7 Professional|CSDVersion=Service Pack 1");
            os.SetCurrentUserSystemSpec();
            Assert.Equal("7", os.Value);
            Assert.Equal("Service Pack 1", os.ServicePack);

            // With no CSDVersion the indexer gives null, so the first read's ServicePack is
            // overwritten with null.
            Wmi("Win32_OperatingSystem|Caption=Microsoft Windows 8.1 Pro");
            os.SetCurrentUserSystemSpec();
            Assert.Equal("8.1", os.Value);
            Assert.Null(os.ServicePack);
        }

        [Fact]
        public void RamSumsModules()
        {
            // The Win32_Processor line is skipped by class name; the two modules give 8589934592
            // bytes, divided by 1024 three times to 8.
            Wmi("Win32_PhysicalMemory|Capacity=4294967296", "Win32_Processor|MaxClockSpeed=3400|NumberOfCores=4", "Win32_PhysicalMemory|Capacity=4294967296");
            RAM ram = new RAM("GB");
            ram.SetCurrentUserSystemSpec();

            Assert.Equal("8GB", ram.GetCurrentSystemSpec());
        }

        [Fact]
        public void IeReadsMajorVersionFromSvcVersionElseVersion()
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Internet Explorer");
            key.SetValue("Version", "9.11.9600.18860");
            key.SetValue("svcVersion", "11.0.9600.18860");
            IE ie = new IE();
            ie.SetCurrentUserSystemSpec();
            Assert.Equal("11", ie.Value);

            // Without svcVersion the read falls back to Version, whose major number is 9.
            key.DeleteValue("svcVersion");
            ie.SetCurrentUserSystemSpec();
            Assert.Equal("9", ie.Value);
        }

        [Fact]
        public void BrowserIsInstalledOnlyWithRegisteredPath()
        {
            // Chrome gets a path, IE an empty one and Edge no key; only Chrome is expected to
            // count as installed.
            Registry.LocalMachine.CreateSubKey(AppPaths + "chrome.exe").SetValue("path", @"C:\Program Files\Google\Chrome\Application");
            Registry.LocalMachine.CreateSubKey(AppPaths + "IEXPLORE.EXE").SetValue("path", "");
            SpecCheck specCheck = new SpecCheck();

            Assert.True(specCheck.IsChromeInstalled());
            Assert.False(specCheck.IsIEInstalled());
            Assert.False(specCheck.IsEdgeInstalled());
        }
    }
}
