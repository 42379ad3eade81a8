/*
 * Checks that BelrovelTask.FromIBelrovelTask carries over the status date, baseline duration text,
 * resource list and unique qualifier, and that StrippedUniqueID drops the qualifier prefix from
 * the unique id.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;
using Xunit;

namespace GALDEVIO.Tests.Common
{
    public class BelrovelTaskTests
    {
        [Fact]
        public void ACopyKeepsStatusDateBaselineTextResourcesAndQualifier()
        {
            var resources = new List<IResource>();
            var source = new BelrovelTask
            {
                StatusDate = new DateTime(2026, 3, 31), BaselineDurationText = "5 days",
                Resources = resources, UniqueQualifier = "Alpha|", UniqueID = "Alpha|7"
            };

            BelrovelTask copy = BelrovelTask.FromIBelrovelTask(source);

            Assert.Equal(new DateTime(2026, 3, 31), copy.StatusDate);
            Assert.Equal("5 days", copy.BaselineDurationText);
            // Same, not Equal: the copy shares the original's resource list instance.
            Assert.Same(resources, copy.Resources);
            Assert.Equal("Alpha|", copy.UniqueQualifier);
            // "Alpha|7" minus the qualifier "Alpha|" leaves "7".
            Assert.Equal("7", copy.StrippedUniqueID());
        }
    }
}
