/*
 * Holds the app's shared settings: platform checks, the store link, table names, colours, toast
 * durations, cooldowns and storage thresholds. It maps task types to display labels and builds the
 * toast configurations that the view models pass to IUserDialogs. Each factory returns a new
 * ToastConfig on every call, so a caller can change one without affecting other toasts. The error,
 * success and connection toasts share the same layout: a coloured background, white text, the
 * normal duration and an "Ok" action tinted like the text.
 */
using System;
using System.Drawing;
using System.Globalization;
using Acr.UserDialogs;
using Synergy.Base.Core.Enums;
using Xamarin.Essentials;

namespace Synergy.Base.Core.Utilities
{
    public static class ValueConfigHelper
    {
        /// <summary>
        /// Read from the device on every access rather than cached.
        /// </summary>
        public static bool IsAndroid => DeviceInfo.Platform == DevicePlatform.Android;

        /// <summary>
        /// The store link is chosen per platform on every read, so it follows IsAndroid.
        /// </summary>
        public static string StoreUrl => IsAndroid ?
            "market://details?id=com.example.synergy" :
            "https://apps.apple.com/my/app/synergy-mobility/id0000000000";

        /// <summary>
        /// Start of the Unix epoch, parsed with the invariant culture so the year is always read
        /// in the Gregorian calendar.
        /// </summary>
        public static readonly DateTime EpoxStartDate = DateTime.ParseExact("1970-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
        public static readonly string EntryQueueTable = "EntryQueueTable";
        public static readonly string EntryMainTable = "EntryMainTable";
        public static readonly string SingleCheckinTable = "SingleCheckinTable";
        public static readonly string SingleCheckinEntryId = "SingleCheckIn";
        public static readonly int UploaderBatchSize = 50;

        public static readonly Color SuccessColor = ColorConverters.FromHex("#FF00A79D");

        public static readonly Color SuccessTextColor = Color.White;

        public static readonly Color ErrorColor = ColorConverters.FromHex("#FFF05165");
        public static readonly Color ErrorTextColor = Color.White;

        public static readonly string ReadOnlyMessage = "You must check in first, before start working";

        public static readonly TimeSpan ToastNormalDuration = TimeSpan.FromSeconds(4);
        /// <summary>
        /// Used by MustCheckInToastConfigFactory to keep that toast on screen for an hour instead
        /// of a few seconds.
        /// </summary>
        public static readonly TimeSpan ToastForeverDuration = TimeSpan.FromHours(1);
        public static readonly TimeSpan ToastLongDuration = TimeSpan.FromSeconds(10);

        public static readonly TimeSpan DataLoadCooldown = TimeSpan.FromHours(1);
        public static readonly TimeSpan ReloadCooldown = TimeSpan.FromSeconds(5);
        public static readonly TimeSpan VersionCheckCooldown = TimeSpan.FromHours(3);
        public static readonly TimeSpan ExpiryCheckCooldown = TimeSpan.FromDays(1);
        public static readonly TimeSpan ExpirySpan = TimeSpan.FromDays(12);

        public static readonly Color ConnectionLostBackgroundColor = ColorConverters.FromHex("#BDBDBD");
        public static readonly Color ConnectionLostTextColor = Color.White;
        public static readonly Color ConnectedBackgroundColor = ColorConverters.FromHex("#66BB6A");
        public static readonly Color ConnectedTextColor = Color.White;

        public static readonly int RecommendedStorageRequiredinMB = 300;
        public static readonly decimal RecommendedRemainingRAMRatio = .2m;

        /// <summary>
        /// Several labels differ from the enum names: for example, Checklist shows as "Closing
        /// Inventory" and StockCount as "Inventory". Any value without a case, including an integer
        /// cast to TaskTypes, falls back to "Task".
        /// </summary>
        public static string GetTaskTypeString(TaskTypes taskType)
        {
            switch (taskType)
            {
                case TaskTypes.CheckIn:
                    return "Check In";
                case TaskTypes.CheckOut:
                    return "Check Out";
                case TaskTypes.AgeingCheck:
                    return "Ageing";
                case TaskTypes.OutOfStockCheck:
                    return "Out Of Stock";
                case TaskTypes.PlanogramCheck:
                    return "Planogram";
                case TaskTypes.PromoComplianceCheck:
                    return "Promotion";
                case TaskTypes.PriceCheck:
                    return "Price Check";
                case TaskTypes.ShelfShareCheck:
                    return "Share of Shelves";
                case TaskTypes.StockCount:
                    return "Inventory";
                case TaskTypes.Feedback:
                    return "Feedback";
                case TaskTypes.AdhocTask:
                    return "AdHoc Task";
                case TaskTypes.Survey:
                    return "Survey";
                case TaskTypes.Engagement:
                    return "Engagement";
                case TaskTypes.Sales:
                    return "Sales";
                case TaskTypes.Redemption:
                    return "Redemption";
                case TaskTypes.Instructional:
                    return "Instructional";
                case TaskTypes.Checklist:
                    return "Closing Inventory";
                case TaskTypes.ShelfOos:
                    return "Shelf OOS";
                case TaskTypes.StockRequest:
                    return "Stock Request";
                case TaskTypes.GradingPromoter:
                    return "Grading";
                case TaskTypes.ScoringPromoter:
                    return "Scoring";
                case TaskTypes.TradeReturn:
                    return "Trade Return";
                case TaskTypes.EmergencyLeave:
                    return "Emergency Leave";
                default:
                    return "Task";
            }
        }

        /// <summary>
        /// The connected and connection-lost toasts differ only in message and colours, and both
        /// use the normal duration.
        /// </summary>
        public static ToastConfig ConnectedToastConfigFactory() =>
            new ToastConfig("You are back online")
            {
                BackgroundColor = ConnectedBackgroundColor,
                MessageTextColor = ConnectedTextColor,
                Duration = ToastNormalDuration,
                Action = new ToastAction
                {
                    Text = "Ok",
                    TextColor = ConnectedTextColor
                }
            };

        public static ToastConfig ConnectionLostToastConfigFactory() =>
            new ToastConfig("Internet connection lost")
            {
                BackgroundColor = ConnectionLostBackgroundColor,
                MessageTextColor = ConnectionLostTextColor,
                Duration = ToastNormalDuration,
                Action = new ToastAction
                {
                    Text = "Ok",
                    TextColor = ConnectionLostTextColor
                }
            };

        /// <summary>
        /// The message is shown exactly as the caller passes it.
        /// </summary>
        public static ToastConfig SuccessToastConfigFactory(string message) =>
            new ToastConfig(message)
            {
                BackgroundColor = SuccessColor,
                MessageTextColor = SuccessTextColor,
                Duration = ToastNormalDuration,
                Action = new ToastAction
                {
                    Text = "Ok",
                    TextColor = SuccessTextColor
                }
            };

        public static ToastConfig ErrorToastConfigFactory(string message) =>
            new ToastConfig(message)
            {
                BackgroundColor = ErrorColor,
                MessageTextColor = ErrorTextColor,
                Duration = ToastNormalDuration,
                Action = new ToastAction
                {
                    Text = "Ok",
                    TextColor = ErrorTextColor
                }
            };

        /// <summary>
        /// Starts from the error toast, then SetDuration replaces the four-second duration with the
        /// one-hour one on that same config.
        /// </summary>
        public static ToastConfig MustCheckInToastConfigFactory() =>
            ErrorToastConfigFactory(ReadOnlyMessage)
                .SetDuration(ToastForeverDuration);

        /// <summary>
        /// Only the position is set, so colours, duration and action come from the library
        /// defaults.
        /// </summary>
        public static ToastConfig BarcodeToastConfigFactory(string barcode) =>
            new ToastConfig($"No product match {barcode}")
            {
                Position = ToastPosition.Top
            };

        /// <summary>
        /// No duration or action is set, so the library defaults apply.
        /// </summary>
        public static ToastConfig EasterEggToastConfigFactory() =>
            new ToastConfig("Are you seeking for the power of darkness?")
            {
                BackgroundColor = Color.Orange,
                MessageTextColor = Color.White,
            };
    }
}
