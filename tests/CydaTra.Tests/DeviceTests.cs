using System.Collections.Generic;
using System.Linq;
using CydaTra;
using Xunit;

namespace CydaTra.Tests
{
    public class DeviceTests
    {
        private class Device
        {
            public bool IsPhysical;
            public string Kind;
        }

        /// <summary>
        /// The device lists filter the shared collection the way DeviceItemProvider builds its
        /// views: the physical flag AND one of the kinds; entries of another type never match.
        /// </summary>
        [Fact]
        public void DeviceListFilterKeepsPhysicalDevicesOfTheListedKinds()
        {
            var physical = PredicateHelper<Device>.Create(o => o.IsPhysical);
            var iPhone = PredicateHelper<Device>.Create(o => o.Kind == "iPhone");
            var iPad = PredicateHelper<Device>.Create(o => o.Kind == "iPad");
            var filter = PredicateHelper<Device>.CompoundAnd(physical, PredicateHelper<Device>.CompoundOr(iPhone, iPad));

            var devices = new List<object>
            {
                new Device { IsPhysical = true, Kind = "iPhone" },
                new Device { IsPhysical = false, Kind = "iPhone" },
                new Device { IsPhysical = true, Kind = "iPad" },
                new Device { IsPhysical = true, Kind = "iPod" },
                "not a device",
            };

            Assert.Equal(new[] { devices[0], devices[2] }, devices.Where(o => filter(o)));
        }

        [Fact]
        public void EmptyCompoundFiltersAcceptAllForAndAndNoneForOr()
        {
            Assert.True(PredicateHelper<Device>.CompoundAnd()(new Device()));
            Assert.False(PredicateHelper<Device>.CompoundOr()(new Device()));
        }

        /// <summary>
        /// A device's element set is split into one dataset bit each, lowest bit first, before the
        /// data page maps each bit to its datasets.
        /// </summary>
        [Fact]
        public void ElementSetSplitsIntoItsSetBitsLowestFirst()
        {
            Assert.Equal(new uint[] { 2, 8 }, 10u.Bits());
            Assert.Equal(new uint[] { 1, 0x80000000 }, 0x80000001u.Bits());
            Assert.Empty(0u.Bits());
        }
    }
}
