/*
 * Row view model for one line of a stock request, pairing the request header with one of its
 * detail items. Every value is copied in the constructor, with each property stored through
 * SetAndRaisePropertyIfChanged.
 */
using Synergy.Base.Core.Models;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    public class ViewStockRequestItemViewModel : BaseItemViewModel<ViewStockRequestsViewModel>
    {
        #region Constants and Properties
        public string PromoterName
        {
            get { return _promoterName; }
            set { SetAndRaisePropertyIfChanged(ref _promoterName, value); }
        }
        private string _promoterName;

        public string LocationName
        {
            get { return _locationName; }
            set { SetAndRaisePropertyIfChanged(ref _locationName, value); }
        }
        private string _locationName;

        public string CampaignName
        {
            get { return _campaignName; }
            set { SetAndRaisePropertyIfChanged(ref _campaignName, value); }
        }
        private string _campaignName;

        public string TransactionDateTime
        {
            get { return _transactionDateTime; }
            set { SetAndRaisePropertyIfChanged(ref _transactionDateTime, value); }
        }
        private string _transactionDateTime;

        public string ImageUrl
        {
            get { return _imageUrl; }
            set { SetAndRaisePropertyIfChanged(ref _imageUrl, value); }
        }
        private string _imageUrl;

        public string ItemName
        {
            get { return _eventTitle; }
            set { SetAndRaisePropertyIfChanged(ref _eventTitle, value); }
        }
        private string _eventTitle;

        /// <summary>
        /// The constructor does not fill ItemDescription, so it stays null until set.
        /// </summary>
        public string ItemDescription
        {
            get { return _itemDescription; }
            set { SetAndRaisePropertyIfChanged(ref _itemDescription, value); }
        }
        private string _itemDescription;

        public bool IsRead
        {
            get { return _isRead; }
            set { SetAndRaisePropertyIfChanged(ref _isRead, value); }
        }
        private bool _isRead;

        #endregion

        #region Constructor
        /// <summary>
        /// Promoter, outlet, date and read flag come from request and the item name and image from
        /// detail, so each row shows one detail line. CampaignName takes the request's
        /// ProjectOutletCode, and the date is formatted on one line as day, abbreviated month, year
        /// and 12-hour time.
        /// </summary>
        public ViewStockRequestItemViewModel(TransactionStockRequest request, TransactionStockRequestDetails detail)
        {
            PromoterName = request.FullName;
            LocationName = request.OutletName;
            CampaignName = request.ProjectOutletCode;
            TransactionDateTime = request.TransactionDate.ToString("d MMM yyyy h:mm tt");
            ItemName = detail.ItemName;
            ImageUrl = detail.ImageUrl;
            IsRead = request.IsRead;
        }
        #endregion
    }
}
