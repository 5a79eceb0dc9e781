/*
 * Checks the Android list helpers that give each row its stable id and its layouts. Each unique-id
 * provider must return the number held in the item's key property. The base provider must throw
 * when that key is not a number. Each expandable template selector must map its group rows and
 * child rows to the expected layout resources. The child-layout path is reached through the
 * selector's non-public methods by reflection, because the test has only the public selector type
 * to work with.
 */
using System;
using System.Reflection;
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using MvvmCross.AdvancedRecyclerView.TemplateSelectors;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Droid.ItemUniqueIdProviders;
using Synergy.Base.Droid.TemplateSelectors;
using Xunit;
using Layout = Synergy.App.Droid.Resource.Layout;

namespace Synergy.Tests.Droid
{
    public class ListItemTests
    {
        /// <summary>
        /// Each row holds a provider, an item and the id it must give. The third column is typed
        /// long, so the int literals widen to match what GetUniqueId returns. The image providers
        /// all get the same ImageTaskItemViewModel(2, "a.jpg") and expect 2, the value of its first
        /// constructor argument. The schedule item expects its second argument, 9001.
        /// </summary>
        public static TheoryData<IMvxItemUniqueIdProvider, object, long> RowIds => new()
        {
            { new BaseUniqueIdProvider(), new SupervisorStatusItemViewModel { Id = 1042 }, 1042 },
            { new BaseUniqueIdProvider(), new StaffInOutletItemViewModel { FieldForceId = 77 }, 77 },
            { new HomeMenuItemViewModelUniqueIdProvider(), new HomeMenuItemViewModel { Index = 3 }, 3 },
            { new AdHocMerchandiserImageItemViewModelUniqueIdProvider(), new ImageTaskItemViewModel(2, "a.jpg"), 2 },
            { new AdhocTaskImageItemViewModelUniqueIdProvider(), new ImageTaskItemViewModel(2, "a.jpg"), 2 },
            { new FeedbackDetailImageItemViewModelUniqueIdProvider(), new ImageTaskItemViewModel(2, "a.jpg"), 2 },
            { new FeedbackImageItemViewModelUniqueIdProvider(), new ImageTaskItemViewModel(2, "a.jpg"), 2 },
            { new PlanogramTaskDetailsImageItemViewModelUniqueIdProvider(), new ImageTaskItemViewModel(2, "a.jpg"), 2 },
            { new AdhocTaskItemViewModelUniqueIdProvider(), new ViewAdhocTaskItemViewModel(new AdhocTask { AdhocEventId = 31 }, false), 31 },
            { new AgingTaskProductItemViewModelUniqueIdProvider(), new AgingTaskProductItemViewModel { Id = 501 }, 501 },
            { new HomeMerchandiserOutletItemViewModelUniqueIdProvider(), new HomeMerchandiserOutletItemViewModel { Id = 201 }, 201 },
            { new OutOfStockTaskProductItemViewModelUniqueIdProvider(), new OutOfStockTaskProductItemViewModel { Id = 502 }, 502 },
            { new OutletsOutletItemViewModelUniqueIdProvider(), new OutletsOutletItemViewModel { Id = 202 }, 202 },
            { new PriceCheckTaskProductItemViewModelUniqueIdProvider(), new PriceCheckTaskProductItemViewModel { Id = 503 }, 503 },
            { new StockCountTaskSummaryProductItemViewModelUniqueIdProvider(), new StockCountTaskSummaryProductItemViewModel { Id = 505 }, 505 },
            { new PlanogramTaskItemViewModelUniqueIdProvider(), new PlanogramTaskItemViewModel { Item = new PlanogramItem { Id = 61 } }, 61 },
            { new StaffStatusScheduleItemViewModelUniqueIdProvider(), new StaffStatusScheduleItemViewModel(null, 9001, "Mega Mart Central"), 9001 },
        };

        /// <summary>
        /// Runs once per RowIds row, so one failing provider shows as its own case.
        /// </summary>
        [Theory]
        [MemberData(nameof(RowIds))]
        public void UniqueIdProvidersGiveTheRowIdOfTheItem(IMvxItemUniqueIdProvider provider, object item, long expected)
        {
            Assert.Equal(expected, provider.GetUniqueId(item));
        }

        [Fact]
        public void BaseUniqueIdProviderRefusesAKeyThatIsNoNumber()
        {
            // A promoter's key joins field force, campaign and event ("77_4_9").
            var promoter = new StaffInOutletItemViewModel { FieldForceId = 77, IsPromoter = true, ActivationCampaignId = 4, ActivationEventId = 9 };

            // Assert.Throws needs exactly FormatException, not a subclass, so any other exception
            // or a returned fallback id fails the test.
            Assert.Throws<FormatException>(() => new BaseUniqueIdProvider().GetUniqueId(promoter));
        }

        /// <summary>
        /// Each row holds a selector, its expected group layout, a sample child item and that
        /// child's expected layout; the layout values are ints from the app's generated Layout
        /// class.
        /// </summary>
        public static TheoryData<MvxExpandableTemplateSelector, int, object, int> Layouts => new()
        {
            { new GroupedGradingTemplateSelector(), Layout.GradingHeaderItemView, new GradingItemViewModel("Shelf", 1m), Layout.GradingItemView },
            { new GroupedPlanogramTemplateSelector(), Layout.PromoComplianceHeaderView, new PlanogramTaskDetailsQuestionItemViewModel(), Layout.PlanogramTaskDetailsQuestionItemView },
            { new GroupedPromoComplianceTemplateSelector(), Layout.PromoComplianceHeaderView, new PromoComplianceTaskQuestionItemViewModel(), Layout.PromoComplianceTaskQuestionItemView },
            { new GroupedStaffTemplateSelector(), Layout.StaffHeaderItemView, new StaffInOutletItemViewModel(), Layout.StaffInOutletItemView },
            { new HomePromoterOutletItemViewTemplateSelector(), Layout.HomePromoterOutletItemView, new HomePromoterOutletSubItemViewModel(), Layout.HomePromoterOutletSubItemView },
            { new StaffStatusHistoryTemplateSelector(), Layout.StaffStatusScheduleItemView, new HistoryTimelineItemViewModel(), Layout.HistoryTimelineItemView },
            { new SupervisorGroupedOutletsTemplateSelector(), Layout.HomeSupervisorOutletItemView, new SupervisorOutletSubItemViewModel(), Layout.HomeSupervisorOutletSubItemView },
            { new SupervisorStatusItemViewModelTemplateSelector(), Layout.SupervisorStatusItemGroupedView, new SupervisorStatusItemViewModel(), Layout.SupervisorStatusItemView },
        };

        /// <summary>
        /// The group row gets the selector's group layout; a child row's view type leads to the
        /// child layout.
        /// </summary>
        [Theory]
        [MemberData(nameof(Layouts))]
        public void TemplateSelectorsPickTheGroupAndChildLayouts(MvxExpandableTemplateSelector selector, int groupLayout, object child, int childLayout)
        {
            // Finds a non-public instance method by name and invokes it with one argument. If no
            // method has that name, GetMethod returns null and the call fails with a
            // NullReferenceException.
            object Call(string method, object argument) => selector.GetType()
                .GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selector, new[] { argument });

            // The view type is taken from the child and then fed back to GetChildItemLayoutId. The
            // test therefore checks the whole chain from child to layout without fixing what the
            // view-type number itself is.
            var viewType = Call("GetChildItemViewType", child);

            Assert.Equal(groupLayout, selector.GroupLayoutId);
            // The reflected result comes back as a boxed object, so the comparison passes only if
            // it is an int of the same value.
            Assert.Equal(childLayout, Call("GetChildItemLayoutId", viewType));
        }
    }
}
