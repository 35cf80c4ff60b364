using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NORSANEX.Data;
using NORSANEX.Data.Generic;
using Xunit;

namespace CydaTra.Tests
{
    public class DataFilterTests
    {
        public class Item
        {
            public string Name { get; set; }
            public string Caller { get; set; }
            public int Size { get; set; }
        }

        static readonly Item All = new Item { Name = "All" };
        static readonly Item ApplePie = new Item { Name = "Apple pie", Caller = "Zoe", Size = 3 };
        static readonly Item Pineapple = new Item { Name = "Pineapple", Caller = "Abe", Size = 1 };
        static readonly Item Banana = new Item { Name = "Banana", Caller = "Zoe", Size = 2 };
        static readonly Item Cherry = new Item { Name = "Chérry", Caller = "Abe", Size = 5 };

        static List<Item> Items() { return new List<Item> { All, ApplePie, Pineapple, Banana, Cherry }; }

        [Fact]
        public void ChainedFiltersApplyTextSearchOrMatchThenSelectionAndSort()
        {
            var collection = new DataFilterCollection { UnfilteredData = Items() };
            var search = new DataFilter<Item>();
            var text = new DataFilterCriteriaTextSearch<Item>(o => o.Name) { ValueToTest = "APPLE" };
            search.AddFilterCriteria(text);
            search.AddFilterCriteriaCompoundORWithLast(DataFilterCriteriaMatch<Item>.CreateObjectMatch(All));
            var callers = new DataFilter<Item>(search, o => o.Caller);
            var items = new DataFilter<Item>(search);
            var selection = new DataFilterCriteriaMatchSelection<Item>(o => o.Caller);
            items.AddFilterCriteria(DataFilterCriteriaMatch<Item>.CreateDoNotMatchObject(All));
            items.AddFilterCriteria(selection);
            collection.AddDataFilter(search);
            collection.AddDataFilter(callers);
            collection.AddDataFilter(items);

            collection.UpdateDataFilters();
            Assert.Equal(new[] { All, ApplePie, Pineapple }, search.FilteredData);
            Assert.Equal(new[] { All, ApplePie, Pineapple }, callers.FilteredData);
            Assert.Equal(new[] { ApplePie, Pineapple }, items.FilteredData);

            selection.SelectedObjectsToTest = new List<Item> { Banana };
            text.ValueToTest = "e";
            collection.UpdateDataFilters();
            Assert.Equal(new[] { All, ApplePie, Pineapple, Cherry }, search.FilteredData);
            Assert.Equal(new[] { All, ApplePie, Pineapple }, callers.FilteredData);
            Assert.Equal(new[] { ApplePie }, items.FilteredData);

            var sorter = new MultiSortDescriptor<Item>();
            sorter.AddDescriptor("Name", SortDescriptor<Item>.NewDescriptorHavingAlwaysFirstClause("Name", o => o, All));
            sorter.AddDefaultDescriptor("Size");
            var sorted = new ArrayList(search.FilteredData.ToList());
            sorted.Sort(sorter);
            Assert.Equal(new object[] { All, ApplePie, Cherry, Pineapple }, sorted.ToArray());
            sorter.SelectDescriptor("Name");
            sorted.Sort(sorter);
            Assert.Equal(new object[] { All, Pineapple, Cherry, ApplePie }, sorted.ToArray());
            sorter.SelectDescriptor("Size");
            sorted.Sort(sorter);
            Assert.Equal(new object[] { All, Pineapple, ApplePie, Cherry }, sorted.ToArray());
        }

        [Fact]
        public void CompoundOperatorsAreReadLeftToRight()
        {
            var isApple = new DataFilterCriteriaMatchText<Item>("Name") { ValueToTest = "apple pie" };
            var isBanana = new DataFilterCriteriaMatch<Item>("Name") { ValueToTest = "Banana" };
            var small = new DataFilterCriteriaMatch<Item>(o => o.Size) { ValueToTest = 3, Operator = DataFilterCriteriaMatchOperator.GreaterThan };
            var filter = new DataFilter<Item>();
            filter.AddFilterCriteria(isApple);
            filter.AddFilterCriteriaCompoundORWithLast(isBanana);
            filter.AddFilterCriteriaCompoundANDWithLast(small);
            var collection = new DataFilterCollection { UnfilteredData = Items() };
            collection.AddDataFilter(filter);

            collection.UpdateDataFilters();
            Assert.Equal(new[] { Banana }, filter.FilteredData);

            small.Enabled = false;
            isApple.TextOptions = DataFilterCriteriaMatchTextOption.ExactMatch;
            collection.UpdateDataFilters();
            Assert.Equal(new[] { Banana }, filter.FilteredData);

            isApple.TextOptions = DataFilterCriteriaMatchTextOption.NaturalMatch;
            small.Enabled = true;
            small.ValueToTest = 4;
            var cherry = new DataFilterCriteriaTextSearch<Item>("Name") { ValueToTest = "CHERRY" };
            filter.AddFilterCriteriaCompoundORWithLast(cherry);
            collection.UpdateDataFilters();
            Assert.Equal(new[] { ApplePie, Banana, Cherry }, filter.FilteredData);
        }

        [Fact]
        public void EmptyOrDisabledFiltersKeepEverythingAndMissingDataKeepsNothing()
        {
            var empty = new DataFilter<Item>();
            var disabled = new DataFilter<Item>(empty);
            disabled.AddFilterCriteria(new DataFilterCriteriaTextSearch<Item>("Name"));
            disabled.AddFilterCriteria(null);
            disabled.FilterCriteriasEnabled = false;
            var collection = new DataFilterCollection { UnfilteredData = Items() };
            collection.AddDataFilter(empty);
            collection.AddDataFilter(disabled);

            collection.UpdateDataFilters();
            Assert.Equal(5, empty.FilteredData.Count);
            Assert.Equal(5, disabled.FilteredData.Count);

            disabled.FilterCriteriasEnabled = true;
            collection.UpdateDataFilters();
            Assert.Empty(disabled.FilteredData);

            collection.UnfilteredData = null;
            collection.UpdateDataFilters();
            Assert.Empty(empty.FilteredData);
        }
    }
}
