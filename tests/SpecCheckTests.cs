/*
 * Tests the result and fail comment of CompareSpec for each spec kind, setting values directly
 * instead of reading the machine. Each test checks a passing value, a failing one and, except for
 * the OS, a value that cannot be compared, which gets its own comment.
 */
using System.Collections.Generic;
using Xunit;

namespace EvvoVo.Tests
{
    public class SpecCheckTests
    {
        private readonly SpecCheck specCheck = new SpecCheck();
        /// <summary>
        /// Reused through out by every call in a test; each assertion on its text follows the
        /// failing call it checks.
        /// </summary>
        private string failComment;

        [Fact]
        public void OsCheckPassesSupportedOsAndAsksWindows7ForServicePack()
        {
            // Only 7 and 10 are accepted; 7 passes only with a service pack set, and 8.1, not
            // listed, fails with a different comment.
            List<SystemSpec> supported = new List<SystemSpec> { new OS("7"), new OS("10") };

            Assert.True(this.specCheck.CompareSpec(supported, new OS("10"), out this.failComment));
            Assert.False(this.specCheck.CompareSpec(supported, new OS("7"), out this.failComment));
            Assert.Equal("서비스 팩을 확인해주세요.", this.failComment);
            Assert.True(this.specCheck.CompareSpec(supported, new OS("7") { ServicePack = "Service Pack 1" }, out this.failComment));
            Assert.False(this.specCheck.CompareSpec(supported, new OS("8.1"), out this.failComment));
            Assert.Equal("GoWin을 설치 할 수 없는 운영체제 입니다.", this.failComment);
        }

        [Fact]
        public void HddCheck()
        {
            // Value takes a double here and a string below; 20.0 against a minimum of 20 passes
            // and 19.99 fails, so equality is enough.
            Assert.True(this.specCheck.CompareSpec(new HDD("20", "GB"), new HDD("GB") { Value = 20.0 }, out this.failComment));
            Assert.False(this.specCheck.CompareSpec(new HDD("20", "GB"), new HDD("GB") { Value = 19.99 }, out this.failComment));
            Assert.Equal("PeldaTor 설치 공간이(C:) 부족합니다.", this.failComment);
            Assert.False(this.specCheck.CompareSpec(new HDD("20", "GB"), new HDD("GB") { Value = "C:" }, out this.failComment));
            Assert.Equal("설치공간(C:)을 비교 할 수 없습니다", this.failComment);
        }

        [Fact]
        public void CpuCheck()
        {
            Assert.True(this.specCheck.CompareSpec(new CPU("2", "GHz"), new CPU("2", "GHz"), out this.failComment));
            Assert.False(this.specCheck.CompareSpec(new CPU("2", "GHz"), new CPU("1.8", "GHz"), out this.failComment));
            Assert.Equal("Peldator 설치 후 실행이 불가할 수 있습니다.", this.failComment);
            // A unit inside the value, as in "2GHz", gives a different comment from a low value,
            // so values must be bare numbers.
            Assert.False(this.specCheck.CompareSpec(new CPU("2", "GHz"), new CPU("2GHz", "GHz"), out this.failComment));
            Assert.Equal("CPU를 비교할 수 없습니다.", this.failComment);
        }

        [Fact]
        public void RamCheck()
        {
            // The minimum is the string "4" and the current value the double 4.0, and they still
            // pass as equal.
            Assert.True(this.specCheck.CompareSpec(new RAM("4", "GB"), new RAM("GB") { Value = 4.0 }, out this.failComment));
            Assert.False(this.specCheck.CompareSpec(new RAM("4", "GB"), new RAM("GB") { Value = 3.5 }, out this.failComment));
            Assert.Equal("Peldator 설치 후 실행이 불가할 수 있습니다.", this.failComment);
            Assert.False(this.specCheck.CompareSpec(new RAM("4", "GB"), new RAM("4GB", "GB"), out this.failComment));
            Assert.Equal("메모리를 비교할 수 없습니다.", this.failComment);
        }

        [Fact]
        public void IeCheck()
        {
            Assert.True(this.specCheck.CompareSpec(new IE("11"), new IE("11"), out this.failComment));
            Assert.False(this.specCheck.CompareSpec(new IE("11"), new IE("9"), out this.failComment));
            Assert.Equal("현재 IE 버전에서는 설치 불가 합니다.", this.failComment);
            // A full dotted version cannot be compared, as the check expects just the major
            // number.
            Assert.False(this.specCheck.CompareSpec(new IE("11"), new IE("11.0.9600"), out this.failComment));
            Assert.Equal("IE 버전을 비교할 수 없습니다.", this.failComment);
        }
    }
}
