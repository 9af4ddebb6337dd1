using System.Management;

namespace EvvoVo
{
    class OS : SystemSpec
    {
        public string ServicePack { get; set; }
        public OS() { this.Type = "OS"; }
        public OS(string Value) : base(Value, null) { this.Type = "OS"; }
        public override void SetCurrentUserSystemSpec()
        {
            using (ManagementObjectSearcher search = new ManagementObjectSearcher("select * from Win32_OperatingSystem"))
            using (ManagementObjectCollection objs = search.Get())
                foreach (ManagementObject obj in objs)
                {
                    // "Microsoft Windows 7 Professional" gives "7", "Microsoft Windows 8.1 Pro" gives "8.1".
                    string caption = obj["Caption"].ToString().Replace("Microsoft Windows ", "");
                    this.Value = caption.Split(' ')[0];
                    // CSDVersion is "Service Pack 1", or null where no service pack is installed.
                    this.ServicePack = (string)obj["CSDVersion"];
                }
        }
    }
}
