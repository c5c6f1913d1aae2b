/*
 * Checks CommonClass conversions used by the resume preview. Each Set method turns text into a
 * code and the matching Show method turns the code back, so a round trip must return the input
 * text. Education text with no code of its own comes back as "学历不限".
 */
using System;
using CommonCS;
using Xunit;

namespace VELNOLIA.Tests
{
    // 简历预览所用的工作年限、学历、年份换算
    public class CommonClassTests
    {
        [Theory]
        [InlineData("1年以下")]
        [InlineData("5～10年")]
        [InlineData("10年以上")]
        [InlineData("应届毕业生")]
        public void WorkYearRoundTrips(string text)
        {
            CommonClass common = new CommonClass();
            Assert.Equal(text, common.ShowWorkYear(common.SetWorkYear(text).ToString()));
        }

        [Fact]
        public void EduDegreeRoundTripsAndUnknownShowsAsAny()
        {
            CommonClass common = new CommonClass();
            Assert.Equal("MBA", common.ShowEduDegree(common.SetEduDegree("MBA").ToString()));
            Assert.Equal("学历不限", common.ShowEduDegree(common.SetEduDegree("其他").ToString()));
        }

        [Fact]
        public void EduYearsRunFromFiveYearsAhead()
        {
            string[] years = new CommonClass().getEduYear();
            // Fifty-five years: from this year plus 5 down to this year minus 49, i.e. 5 + 1 + 49.
            Assert.Equal(55, years.Length);
            Assert.Equal((DateTime.Today.Year + 5).ToString(), years[0]);
            Assert.Equal((DateTime.Today.Year - 49).ToString(), years[54]);
        }
    }
}
