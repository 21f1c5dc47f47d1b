/*
 * Checks the static code lookups of UseWayDictionary against fixed expected codes for route, dose
 * unit, smallest unit with a package unit, and frequency. It covers empty, null and fallback
 * inputs, and checks that a table comes back as the same instance on repeated calls.
 */
using Wcf_Client;
using Xunit;

namespace Tests
{
    public class UseWayDictionaryTests
    {
        [Fact]
        public void J5_CodeLookups()
        {
            Assert.Equal("404", UseWayDictionary.GetUseWayCode("静脉注射"));
            Assert.Equal("2", UseWayDictionary.GetPerUnitCode("mg"));
            Assert.Equal("115", UseWayDictionary.GetMinUnitCode("mg", "盒"));
            Assert.Equal("13", UseWayDictionary.GetUseTimesCode("3", "日"));
        }

        [Fact]
        public void Tables_AreBuiltOnce_UnPickHasItsOwnCodes()
        {
            // Assert.Same requires both calls to return one and the same dictionary instance, and
            // 瓶 is expected to map to different codes in the two tables.
            Assert.Same(UseWayDictionary.Dictionary_MinUnitUnPick(), UseWayDictionary.Dictionary_MinUnitUnPick());
            Assert.Equal("202", UseWayDictionary.Dictionary_MinUnitUnPick()["瓶"]);
            Assert.Equal("101", UseWayDictionary.Dictionary_MinUnit()["瓶"]);
        }

        [Fact]
        public void RouteAndPerUnit_EmptyGivesEmpty_UnknownGivesDefault()
        {
            Assert.Equal("", UseWayDictionary.GetUseWayCode(""));
            Assert.Equal("100", UseWayDictionary.GetUseWayCode("静脉"));
            Assert.Equal("", UseWayDictionary.GetPerUnitCode(null));
            Assert.Equal("8", UseWayDictionary.GetPerUnitCode("片"));
        }

        [Fact]
        public void MinUnit_TriesMinUnitThenUnit_Else107()
        {
            Assert.Equal("102", UseWayDictionary.GetMinUnitCode("片", "盒"));
            // mg with g is expected to give 107, while mg with 盒 gave 115, so the second unit
            // takes part in the lookup.
            Assert.Equal("107", UseWayDictionary.GetMinUnitCode("mg", "g"));
        }

        [Fact]
        public void UseTimes_LabelThenUnitAndCount()
        {
            Assert.Equal("", UseWayDictionary.GetUseTimesCode("", ""));
            // A full label and a short code each give their own code with 小时, and an empty count
            // or a null unit still gives a non-empty code.
            Assert.Equal("36", UseWayDictionary.GetUseTimesCode("每8小时一次（q8h）", "小时"));
            Assert.Equal("31", UseWayDictionary.GetUseTimesCode("q8h", "小时"));
            Assert.Equal("16", UseWayDictionary.GetUseTimesCode("6", "天"));
            Assert.Equal("22", UseWayDictionary.GetUseTimesCode("2", "周"));
            Assert.Equal("23", UseWayDictionary.GetUseTimesCode("", "周"));
            Assert.Equal("62", UseWayDictionary.GetUseTimesCode("2", null));
        }
    }
}
