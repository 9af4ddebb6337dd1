using Microsoft.Win32;

namespace EvvoVo
{
    class IE : SystemSpec
    {
        public IE() { this.Type = "IE"; }
        public IE(string Value) : base(Value, null) { this.Type = "IE"; }
        public override void SetCurrentUserSystemSpec()
        {
            string version;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer"))
                // IE 10 and later keep their version in svcVersion; older ones only in Version.
                version = (string)(key.GetValue("svcVersion") ?? key.GetValue("Version"));
            // Only the major number, e.g. "11.0.9600.18860" gives "11", so that CompareSpec(IE, IE) can parse it.
            this.Value = version.Split('.')[0];
        }
    }
}
