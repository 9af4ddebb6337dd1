// Stand-in for WMI (System.Management), which Mono does not implement and which these machines lack:
// it serves the instances of the class named after "from" in the query, read from the text file that
// the environment variable WMI_DATA names, one instance a line: Win32_Processor|MaxClockSpeed=3400|NumberOfCores=4
using System;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString) { this.queryString = queryString; }

        public ManagementObjectCollection Get()
        {
            string[] words = this.queryString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, word => word.Equals("from", StringComparison.OrdinalIgnoreCase));
            string className = words[from + 1];
            return new ManagementObjectCollection(File.ReadAllLines(Environment.GetEnvironmentVariable("WMI_DATA"))
                .Select(line => line.Split('|'))
                .Where(fields => fields[0].Equals(className, StringComparison.OrdinalIgnoreCase))
                .Select(fields => new ManagementObject(fields.Skip(1)))
                .ToList());
        }

        // Holds no WMI connection to release.
        public void Dispose() { }
    }
}
