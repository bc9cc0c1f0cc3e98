/*
 * Checks cDateRange on three points: the end of the range moves to the last millisecond of its end
 * day, the span stays zero at the last day DateTime can hold, and a new filter's NextAction starts
 * as Cancel.
 */
using System;
using BackOfficeV1_4.Filters;
using Xunit;

namespace Tests.BackOfficeV1_4
{
    /// <summary>Every report's date filter ends inclusively at the last moment of its end day.</summary>
    public class DateRangeTests
    {
        [Fact]
        public void EndDateCoversTheWholeLastDay()
        {
            cDateRange range = new cDateRange(new DateTime(2020, 3, 5), new DateTime(2020, 3, 5));
            Assert.Equal(new DateTime(2020, 3, 5, 23, 59, 59, 999), range.getEndDate);
            // When start and end are both March 5, the span runs from midnight to 23:59:59.999,
            // which is one day less one millisecond.
            Assert.Equal(TimeSpan.FromDays(1) - TimeSpan.FromMilliseconds(1), range.TimeSpan);
        }

        [Fact]
        public void EndDateAtTheLastDayOfTimeGivesAZeroSpanInsteadOfThrowing()
        {
            cDateRange range = new cDateRange(DateTime.MaxValue.Date, DateTime.MaxValue.Date);
            Assert.Equal(TimeSpan.Zero, range.TimeSpan);
        }

        [Fact]
        public void NewFilterDialogResultIsCancel()
        {
            Assert.Equal(Actions.Cancel, new cDateRange(DateTime.Today, DateTime.Today).NextAction);
        }
    }
}
