/*
 * Reads the processor's maximum clock speed and core count through a WMI Win32_Processor query and
 * formats them with the unit in Measured. SetCurrentUserSystemSpec has to run first; until then
 * CoreCount stays 0 and Value holds whatever the constructor set.
 */
using System;
using System.Linq;
using System.Management;

namespace EvvoVo
{
    class CPU : SystemSpec
    {
        public CPU() { }
        public int CoreCount { get; set; }
        public CPU(string Measured = "GHz") : base(Measured) { this.Type = "CPU"; }
        public CPU(string Value, string Measured = "GHz") : base(Value, Measured) { this.Type = "CPU"; }
        public override void SetCurrentUserSystemSpec()
        {
            double Value = 0;
            using (ManagementObjectSearcher search = new ManagementObjectSearcher("select * from Win32_Processor"))
            using (ManagementObjectCollection objs = search.Get())
                foreach (ManagementObject obj in objs)
                {
                    // Each pass overwrites both values, so with several processors the last one
                    // reported wins. For example, 3400 MHz under GHz becomes 3.4.
                    Value = Convert.ToDouble(obj["MaxClockSpeed"]); //Mhz Value
                    CoreCount = int.Parse(obj["NumberOfCores"].ToString());
                }
            this.Value = Value.ToString();
            if (this.Measured == "GHz")
                this.Value = Math.Round((Value / 1000), 2).ToString();
            else if (this.Measured == "MHz")
                this.Value = Value.ToString();
        }
        public override string GetCurrentSystemSpec()
        {
            return $"{this.Value}{this.Measured}/{this.CoreCount} Core";
        }
    }

}
