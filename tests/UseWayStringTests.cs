/*
 * Checks UseWayString parsing field by field and its formula-form output. The cases cover a memo
 * that keeps its inner comma, formula input, a special schedule kept in both forms, and a dose
 * with no unit that takes the given one.
 */
using Wcf_Client;
using Xunit;

namespace Tests
{
    public class UseWayStringTests
    {
        [Fact]
        public void Read_WordForm_MemoKeepsComma()
        {
            UseWayString useWay = new UseWayString("静脉滴注，一次2瓶，一日2次，饭后，慢滴", "片");
            // Fields are compared in this order: route, dose count, dose unit, frequency count,
            // frequency unit, special schedule, memo.
            Assert.Equal(new[] { "静脉滴注", "2", "瓶", "2", "日", "", "饭后，慢滴" },
                new[] { useWay.MdcWay, useWay.UsePerCount, useWay.UsePerUnit, useWay.UseTimeCount, useWay.UseTimesUnit, useWay.UseTimesOther, useWay.UseMemo });
            Assert.Equal("静脉滴注，2瓶/次，2次/日，饭后，慢滴", useWay.ToUseWayString(true));
        }

        [Fact]
        public void Read_FormulaForm()
        {
            UseWayString useWay = new UseWayString("口服，2mg/次，3次/周", "片");
            Assert.Equal(new[] { "口服", "2", "mg", "3", "周", "", "" },
                new[] { useWay.MdcWay, useWay.UsePerCount, useWay.UsePerUnit, useWay.UseTimeCount, useWay.UseTimesUnit, useWay.UseTimesOther, useWay.UseMemo });
            Assert.Equal("口服，2mg/次，3次/周", useWay.ToUseWayString(true));
        }

        [Fact]
        public void Read_SpecialSchedule_StandsInBothForms()
        {
            // With an empty default unit, the dose still reads 支 from the text, and the schedule
            // replaces the frequency in formula output.
            UseWayString useWay = new UseWayString("滴眼，一次1支，每天四次（qid）", "");
            Assert.Equal("每天四次（qid）", useWay.UseTimesOther);
            Assert.Equal("滴眼，1支/次，每天四次（qid）", useWay.ToUseWayString(true));
        }

        [Fact]
        public void Read_DoseWithoutUnit_TakesGivenUnit()
        {
            UseWayString useWay = new UseWayString("口服，一次2，一日3次", "片");
            Assert.Equal("2", useWay.UsePerCount);
            Assert.Equal("片", useWay.UsePerUnit);
        }
    }
}
