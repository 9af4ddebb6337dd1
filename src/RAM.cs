using System;
using System.Management;

namespace EvvoVo
{
    class RAM : SystemSpec
    {
        public RAM() { }
        public RAM(string Measured = "GB") : base(Measured) { this.Type = "RAM"; }
        public RAM(string Value, string Measured = "GB") : base(Value, Measured) { this.Type = "RAM"; }

        public override void SetCurrentUserSystemSpec()
        {
            double capacity = 0;
            using (ManagementObjectSearcher search = new ManagementObjectSearcher("select * from Win32_PhysicalMemory"))
            using (ManagementObjectCollection objs = search.Get())
                // Capacity is each module's size in bytes; all modules are summed.
                foreach (ManagementObject obj in objs)
                    capacity += Convert.ToDouble(obj["Capacity"]);
            // In GiB to two decimals, e.g. two modules of 4294967296 bytes give 8.
            this.Value = Math.Round(capacity / 1024 / 1024 / 1024, 2);
        }
        public override string GetCurrentSystemSpec()
        {
            return $"{this.Value}{this.Measured}";
        }
    }
}
