/*
 * Checks that EXTENDED_STATUS_CODES carry their group in the upper 16 bits: one known code is
 * checked for name and group, then every member's group must match the group word in its name, and
 * no member may be zero or share a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ValleDex.Tests
{
    public class StatusCodeTests
    {
        [Fact]
        public void RawCodeGivesItsMemberNameAndGroup()
        {
            var code = (EXTENDED_STATUS_CODES)0x000A0013;

            Assert.Equal("ESC_ERR_APPMGR_CL_FALLBACK_TO_MAGSTRIPE", code.ToString());
            Assert.Equal(0x000A0000u, (uint)code & 0xFFFF0000);
            Assert.False(Enum.IsDefined(typeof(EXTENDED_STATUS_CODES), 0x000A0017));
        }

        [Fact]
        public void EveryMemberSitsInTheGroupItsNameSays()
        {
            var groups = new Dictionary<string, uint>
            {
                { "APPMGR", 0x000A }, { "CEMV", 0x0006 }, { "CFG", 0x0007 }, { "ICC", 0x0005 },
                { "MSR", 0x0009 }, { "PCI", 0x0001 }, { "PICC", 0x0004 }, { "SOFTSAM", 0x000B },
                { "TLV", 0x0002 }, { "UI", 0x0003 }, { "FIO", 0x0008 }
            };
            var values = Enum.GetValues(typeof(EXTENDED_STATUS_CODES)).Cast<EXTENDED_STATUS_CODES>().ToList();

            foreach (var code in values)
            {
                // Takes the first underscore-separated word found in the table, so
                // ESC_ERR_APPMGR_CL_FALLBACK_TO_MAGSTRIPE resolves to APPMGR and must sit in group
                // 0x000A.
                string group = code.ToString().Split('_').FirstOrDefault(groups.ContainsKey);
                // Names with no known word must have group 0.
                uint expected = group == null ? 0 : groups[group];
                Assert.True(expected == (uint)code >> 16, $"{code} is in group 0x{(uint)code >> 16:X4}");
                Assert.NotEqual(0, (int)code);
            }
            Assert.Equal(values.Count, values.Distinct().Count());
        }
    }
}
