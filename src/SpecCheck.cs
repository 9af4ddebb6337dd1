using System;
using System.Collections.Generic;
using System.Linq;

namespace EvvoVo
{
    class SpecCheck
    {
        /// <summary>
        /// The requirement list is walked with a foreach that casts each element to OS, so a non-OS
        /// entry throws and the method returns false with the could-not-compare message.
        /// </summary>
        public bool CompareSpec(List<SystemSpec> peldatorSpecList, OS userSpec, out string failComment)
        {
            try
            {
                failComment = "GoWin을 설치 할 수 없는 운영체제 입니다.";
                string userSpecType = userSpec.Value.ToString();

                foreach (OS os in peldatorSpecList)
                {
                    string peldatorSpecType = os.Value.ToString();
                    // Matching is a case-insensitive substring test, so a requirement of "windows
                    // 10" matches a user value of "Microsoft Windows 10 Pro"; the first matching
                    // entry decides the result.
                    if (userSpecType.Contains(peldatorSpecType, StringComparison.OrdinalIgnoreCase))
                    {
                        if(IsContainsServicePack(userSpec))
                            return true;
                        else
                        {
                            failComment = "서비스 팩을 확인해주세요.";
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                failComment = "운영체제를 비교할 수 없습니다.";
                Console.WriteLine(e.Message);
            }
            // Reached when no entry matched, keeping the unsupported-system message, or after a
            // caught exception.
            return false;
        }

        private bool IsContainsServicePack(OS checkOS)
        {
            // Only a Value exactly equal to "7" needs a service pack; any other value passes here
            // without looking at ServicePack.
            if (checkOS.Value.ToString().Equals("7"))
            {
                if (checkOS.ServicePack != null)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        public bool CompareSpec(HDD peldatorSpec, HDD userSpec, out string failCommnet)
        {
            try
            {
                failCommnet = "PeldaTor 설치 공간이(C:) 부족합니다.";
                double d_peldatorSpec = Convert.ToDouble(peldatorSpec.Value);
                if (Convert.ToDouble(userSpec.Value).CompareTo(d_peldatorSpec) >= 0 ) //프로그램을 설치 할 HDD 값이 peldator 최소 기준 보다 낮은 지 아닌지 확인
                    return true;
            }
            catch(Exception e)
            {
                failCommnet = "설치공간(C:)을 비교 할 수 없습니다";
                Console.WriteLine(e.Message);
            }
            return false;

        }
        public bool CompareSpec(CPU peldatorSpec, CPU userSpec, out string failCommnet)
        {
            try
            {
                failCommnet = "Peldator 설치 후 실행이 불가할 수 있습니다.";
                double d_peldatorSpec = Convert.ToDouble(peldatorSpec.Value); 
                // Only the clock value is compared; CoreCount plays no part.
                if (Convert.ToDouble(userSpec.Value).CompareTo(d_peldatorSpec) >= 0 )
                    return true;
            }
            catch (Exception e)
            {
                failCommnet = "CPU를 비교할 수 없습니다.";
                Console.WriteLine(e.Message);
            }
            return false;
            
        }
        public bool CompareSpec(RAM peldatorSpec, RAM userSpec, out string failCommnet)
        {
            try
            {
                failCommnet = "Peldator 설치 후 실행이 불가할 수 있습니다.";
                double d_peldatorSpec = Convert.ToDouble(peldatorSpec.Value); 
                if (Convert.ToDouble(userSpec.Value).CompareTo(d_peldatorSpec) >= 0 )
                    return true;
            }
            catch (Exception e)
            {
                failCommnet = "메모리를 비교할 수 없습니다.";
                Console.WriteLine(e.Message);
            }
            return false;
            
        }
        public bool CompareSpec(IE peldatorSpec, IE userSpec, out string failCommnet)
        {
            try
            {
                failCommnet = "현재 IE 버전에서는 설치 불가 합니다.";
                double d_peldatorSpec = Convert.ToDouble(peldatorSpec.Value); 
                if (Convert.ToDouble(userSpec.Value).CompareTo(d_peldatorSpec) >= 0 )
                    return true;
            }
            catch(Exception e)
            {
                failCommnet = "IE 버전을 비교할 수 없습니다.";
                Console.WriteLine(e.Message);
            }
            return false;
            
        }
        public bool IsIEInstalled()
        {
            try
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\IEXPLORE.EXE"))
                {
                    // A missing key, a missing path value or a non-string value raises an
                    // exception here, which is caught and reported as false, the same as an empty
                    // path.
                    string path = (string)(key.GetValue("path"));
                    if (!path.Equals(""))
                        return true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return false;
        }
        public bool IsChromeInstalled()
        {
            try
            {
                // Same lookup as the first browser check, on a different App Paths entry.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe"))
                {
                    string path = (string)(key.GetValue("path"));
                    if (!path.Equals(""))
                        return true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return false;
        }
        public bool IsEdgeInstalled()
        {
            try
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\msedge.exe"))
                {
                    string path = (string)(key.GetValue("path"));
                    if (!path.Equals(""))
                        return true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return false;
        }
    }
}
