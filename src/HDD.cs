using System;
using System.IO;

namespace EvvoVo
{
    class HDD : SystemSpec
    {
        public HDD() { }
        public HDD(string Measured = "GB") : base(Measured) { this.Type = "HDD"; }
        public HDD(string Value, string Measured = "GB") : base(Value, Measured) { this.Type = "HDD"; }

        public override void SetCurrentUserSystemSpec()
        {
            // Throws if drive C is not ready, and nothing here catches it.
            DriveInfo driveInfo = new DriveInfo(@"C");
            // Integer division truncates; this total is computed but never stored.
            long hddTotalSize = driveInfo.TotalSize / 1024 / 1024 / 1024; 
            // Free space in GiB to two decimals, e.g. 53687091200 bytes gives 50.
            double hddFreeSpace = Math.Round((double)driveInfo.AvailableFreeSpace / 1024 / 1024 / 1024, 2); 
            this.Value = hddFreeSpace;
            //프로그램을 설치 할 드라이브 종류만 확인 하면 되니깐 모든 HDD Size를 다 가져 오기 보다는 C Drive만 체크함.
        }
        public override string GetCurrentSystemSpec()
        {
            return $"{this.Value}{this.Measured}";
        }
    }
}
