// Stand-in for WMI (System.Management): one instance, its properties as the strings of a WMI_DATA line.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(IEnumerable<string> fields)
        {
            foreach (string field in fields)
            {
                int equals = field.IndexOf('=');
                this.properties[field.Substring(0, equals)] = field.Substring(equals + 1);
            }
        }

        // null where the instance lacks the property, as WMI gives null (e.g. CSDVersion with no service pack).
        public object this[string propertyName]
        {
            get { return this.properties.TryGetValue(propertyName, out string value) ? value : null; }
        }
    }
}
