/*
 * Checks the Android value converters and the grouped data converters. Value converters are
 * created by reflection and called the way a binding calls them. Each grouped converter takes a
 * grouped item view model built by the Group helper and returns it wrapped with its header as key
 * and a unique id. Ids are checked across fresh objects for the same header, and one test reaches
 * the non-public child id method by reflection.
 */
using System;
using System.Globalization;
using System.Reflection;
using MvvmCross.AdvancedRecyclerView.Data;
using MvvmCross.Converters;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Droid.Converters;
using Xunit;

namespace Synergy.Tests.Droid
{
    public class ConverterTests
    {
        [Theory]
        [InlineData(typeof(BoolToDropdownValueConverter), false, "res:ArrowDown")]
        [InlineData(typeof(BoolToDropdownValueConverter), true, "res:ArrowUp")]
        [InlineData(typeof(BoolToLocationImageSourceValueConverter), false, "res:LocationPinDisabled")]
        [InlineData(typeof(BoolToLocationImageSourceValueConverter), true, "res:MenuOutlets")]
        [InlineData(typeof(TimelineOpacityValueConverter), false, 1.0f)]
        [InlineData(typeof(TimelineOpacityValueConverter), true, 0.0f)]
        [InlineData(typeof(ResourceNameToLowerCaseValueConverter), "MenuEmergencyLeave", "menuemergencyleave")]
        [InlineData(typeof(ResourceNameToLowerCaseValueConverter), null, null)]
        [InlineData(typeof(FormattedTextValueConverter), null, "")]
        public void ValueConvertersGiveWhatTheBindingShows(Type converterType, object value, object expected)
        {
            // Activator needs a public parameterless constructor on each listed type, and the cast
            // throws if a type is not an IMvxValueConverter.
            var converter = (IMvxValueConverter)Activator.CreateInstance(converterType);

            // Target type and parameter are left generic, so each row tests only how the input
            // value is mapped, including what a converter gives back for null.
            Assert.Equal(expected, converter.Convert(value, typeof(object), null, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Each factory takes an id and builds a new header and item each time, so calling it twice
        /// with one id gives equal but separate objects.
        /// </summary>
        public static TheoryData<BaseGroupedConverter, Func<int, object>> GroupedConverters => new()
        {
            { new GroupedGradingDataConverter(), id => Group(new GradingHeaderItemViewModel(id, "Grade"), new GradingItemViewModel("Shelf", 1m)) },
            { new GroupedPlanogramDataConverter(), id => Group("Bay " + id, new PlanogramTaskDetailsQuestionItemViewModel()) },
            { new GroupedPromoComplianceDataConverter(), id => Group("Display " + id, new PromoComplianceTaskQuestionItemViewModel()) },
            { new GroupedPromoterOutletListDataConverter(), id => Group(new HomePromoterOutletItemViewModel { Id = id }, new HomePromoterOutletSubItemViewModel()) },
            { new GroupedStaffDataConverter(), id => Group(new StaffHeaderItemViewModel { Id = id.ToString() }, new StaffInOutletItemViewModel()) },
            { new GroupedStaffHistoryDataConverter(), id => Group(new StaffStatusScheduleItemViewModel(null, id, "Outlet"), new HistoryTimelineItemViewModel()) },
            { new GroupedSupervisorOutletListDataConverter(), id => Group(new SupervisorOutletItemViewModoel { Id = id }, new SupervisorOutletSubItemViewModel()) },
            { new SupervisorGroupedOutletDataConverter(), id => Group(new SupervisorOutletItemViewModoel { Id = id }, new SupervisorOutletSubItemViewModel()) },
            { new GroupedSupervisorStatusDataConverter(), id => Group("Category " + id, new SupervisorStatusItemViewModel()) },
        };

        /// <summary>
        /// Each converter keys a group by its header's own id (or text): another header gives another
        /// id, the same header on a refresh gives the id it had.
        /// </summary>
        [Theory]
        [MemberData(nameof(GroupedConverters))]
        public void GroupedConvertersKeepOneIdPerHeader(BaseGroupedConverter converter, Func<int, object> group)
        {
            // Kept so the later checks can compare references against the exact object that was
            // converted.
            var first = group(5);

            var converted = converter.ConvertToMvxGroupedData(first);
            var other = converter.ConvertToMvxGroupedData(group(6));
            // A new object built from the same id 5, so an equal UniqueId must come from the
            // header's id and not from object identity.
            var again = converter.ConvertToMvxGroupedData(group(5));

            Assert.Same(first, converted.GroupItems);
            // Header is read by reflection because the header type differs per row.
            Assert.Same(first.GetType().GetProperty("Header").GetValue(first), converted.Key);
            Assert.NotEqual(converted.UniqueId, other.UniqueId);
            Assert.Equal(converted.UniqueId, again.UniqueId);
        }

        [Fact]
        public void GroupAndChildIdsShareOneCounterWithoutClashing()
        {
            var converter = new GroupedStaffHistoryDataConverter();
            // GetChildItemUniqueId is a non-public instance method; Invoke gets the child in an
            // object array and its boxed result is unboxed to long.
            long ChildId(object child) => (long)typeof(BaseGroupedConverter)
                .GetMethod("GetChildItemUniqueId", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(converter, new[] { child });

            // Outlet 5's group and the history entry with id 5 are different rows.
            Assert.Equal(0, converter.ConvertToMvxGroupedData(Group(new StaffStatusScheduleItemViewModel(null, 5, "Outlet"), new HistoryTimelineItemViewModel())).UniqueId);
            // Ids follow first sight across groups and children: group 5 took 0, so child 5 takes
            // 1 and does not clash with it.
            Assert.Equal(1, ChildId(new HistoryTimelineItemViewModel(5, "Checked in", null, null)));
            Assert.Equal(2, ChildId(new HistoryTimelineItemViewModel(8, "Checked out", null, null)));
            // Child 5 seen again returns its earlier id 1 and uses up no new one.
            Assert.Equal(1, ChildId(new HistoryTimelineItemViewModel(5, "Checked in", null, null)));
            // Group 8 gets the next free id, 3, after 0, 1 and 2.
            Assert.Equal(3, converter.ConvertToMvxGroupedData(Group(new StaffStatusScheduleItemViewModel(null, 8, "Outlet"), new HistoryTimelineItemViewModel())).UniqueId);
        }

        /// <summary>
        /// Header is set in the initializer after the items go through the constructor.
        /// </summary>
        private static GroupedItemViewModel<THeader, TItem> Group<THeader, TItem>(THeader header, params TItem[] items) =>
            new GroupedItemViewModel<THeader, TItem>(items) { Header = header };
    }
}
