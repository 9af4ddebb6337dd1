// Stand-in for WMI (System.Management): the instances that ManagementObjectSearcher.Get found.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public IEnumerator<ManagementObject> GetEnumerator() { return this.objects.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }

        // Holds no WMI objects to release.
        public void Dispose() { }
    }
}
