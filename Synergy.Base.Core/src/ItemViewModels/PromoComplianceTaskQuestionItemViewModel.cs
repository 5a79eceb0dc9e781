/*
 * Backs one question row of a promo compliance task: it takes a question definition and an
 * optional saved answer, shows the answer in a form that suits the question type, and turns it
 * back into an answer record. Refresh copies the question's header, type and options and loads the
 * matching answer field from Entry. The type then decides which visibility flags are true.
 * Commands route user actions to methods that hand pickers, image editing and viewing to the
 * parent view model, which is given the same ImageAnswers collection. IsChanged compares the
 * current answer with Entry using the defaults Refresh uses, while the static Populate methods
 * fill rows from submitted transaction details instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using LiteDB;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Base.Core.ItemViewModels
{
    /// <summary>
    /// Each instance holds the state of a single question; the parent PromoComplianceTaskViewModel,
    /// reached through ParentViewModel, supplies the dialogs and image handling that the async
    /// methods await.
    /// </summary>
    public class PromoComplianceTaskQuestionItemViewModel : BaseItemViewModel<PromoComplianceTaskViewModel>, IUniqueIdProvider
    {
        /// <summary>
        /// Set by the creator and turned into the row's id by GetUniqueId; the
        /// ActivationScoringQuestion constructor leaves it at 0.
        /// </summary>
        private int _uniqueIndex;

        public int UniqueIndex
        {
            get => _uniqueIndex;
            set => SetAndRaisePropertyIfChanged(ref _uniqueIndex, value);
        }

        /// <summary>
        /// Source definition read by Refresh; setting it alone does not reload the display fields,
        /// so Refresh has to be called afterwards.
        /// </summary>
        private Models.PromoQuestion _question;

        public Models.PromoQuestion Question
        {
            get => _question;
            set => SetAndRaisePropertyIfChanged(ref _question, value);
        }

        /// <summary>
        /// Saved answer, which may be null when nothing has been stored; Refresh loads from it and
        /// IsChanged compares against it, while ToEntry builds a separate record and never writes
        /// to it.
        /// </summary>
        private PromoQuestionEntry _entry;

        public PromoQuestionEntry Entry
        {
            get => _entry;
            set => SetAndRaisePropertyIfChanged(ref _entry, value);
        }

        /// <summary>
        /// Blocks boolean toggling, dropdown changes and adding images, and makes EditImage open
        /// the picture instead of editing it; the listing picker still opens but is told the row is
        /// read-only.
        /// </summary>
        private bool _isReadOnly;

        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => SetAndRaisePropertyIfChanged(ref _isReadOnly, value);
        }

        private string _questionHeader;

        public string QuestionHeader
        {
            get => _questionHeader;
            set => SetAndRaisePropertyIfChanged(ref _questionHeader, value);
        }

        private string _questionDetail;

        public string QuestionDetail
        {
            get => _questionDetail;
            set => SetAndRaisePropertyIfChanged(ref _questionDetail, value);
        }

        private QuestionTypes _questionType;

        public QuestionTypes QuestionType
        {
            get => _questionType;
            // Raising the dependent flags here keeps bound visibility in step whenever Refresh
            // sets a new type.
            set => SetAndRaisePropertyIfChanged(ref _questionType, value, () =>
            {
                RaisePropertyChanged(() => IsImageVisible);
                RaisePropertyChanged(() => IsBooleanAnswerVisible);
                RaisePropertyChanged(() => IsTextAnswerVisible);
                RaisePropertyChanged(() => IsSelectionAnswerVisible);
                RaisePropertyChanged(() => IsImageAnswerVisible);
            });
        }

        #region Image
        /// <summary>
        /// A Photo question shows a fixed image belonging to the question, whose URL Refresh takes
        /// from Question.Detail; it is not an answer.
        /// </summary>
        public bool IsImageVisible => QuestionType == QuestionTypes.Photo;

        private string _imageUrl;

        public string ImageUrl
        {
            get => _imageUrl;
            set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
        }

        private ICommand _openImageCommand;

        public ICommand OpenImageCommand
        {
            get
            {
                return CreateCommand(ref _openImageCommand, () => 
                {
                    OpenImage();
                });
            }
        }
        #endregion

        #region Boolean Answer
        public bool IsBooleanAnswerVisible => QuestionType == QuestionTypes.CheckBox;

        private ICommand _booleanAnswerTrueToggleCommand;
        private ICommand _booleanAnswerFalseToggleCommand;

        public ICommand BooleanAnswerTrueToggleCommand
        {
            get
            {
                return CreateCommand(ref _booleanAnswerTrueToggleCommand, () => 
                {
                    BooleanAnswerToggle(true);
                });
            }
        }

        public ICommand BooleanAnswerFalseToggleCommand
        {
            get
            {
                return CreateCommand(ref _booleanAnswerFalseToggleCommand, () => 
                {
                    BooleanAnswerToggle(false);
                });
            }
        }

        /// <summary>
        /// Three states: null means unanswered, while true and false are the two choices; both
        /// derived flags below are false while it is null.
        /// </summary>
        private bool? _booleanAnswer;

        public bool? BooleanAnswer
        {
            get => _booleanAnswer;
            set => SetAndRaisePropertyIfChanged(ref _booleanAnswer, value, () =>
            {
                RaisePropertyChanged(() => IsBooleanAnswerTrue);
                RaisePropertyChanged(() => IsBooleanAnswerFalse);
            });
        }

        /// <summary>
        /// Example: null gives IsBooleanAnswerTrue false and IsBooleanAnswerFalse false; false
        /// gives false and true.
        /// </summary>
        public bool IsBooleanAnswerTrue => BooleanAnswer ?? false;

        public bool IsBooleanAnswerFalse => BooleanAnswer.HasValue && !BooleanAnswer.Value;
        #endregion

        #region Text Answer
        /// <summary>
        /// Dropdown and Listing also show the text row because TextAnswer then holds the chosen
        /// option's Display or a "N selected" summary rather than typed text.
        /// </summary>
        public bool IsTextAnswerVisible => 
            QuestionType == QuestionTypes.TextBox ||
            QuestionType == QuestionTypes.OptionalTextBox ||
            QuestionType == QuestionTypes.Dropdown ||
            QuestionType == QuestionTypes.Listing;

        public bool IsSelectionAnswerVisible =>
            QuestionType == QuestionTypes.Dropdown ||
            QuestionType == QuestionTypes.Listing;

        private ICommand _changeSelectionCommand;

        public ICommand ChangeSelectionCommand
        {
            get
            {
                return CreateCommand(ref _changeSelectionCommand, () => 
                {
                    ChangeSelection();
                });
            }
        }

        private string _textAnswer;

        public string TextAnswer
        {
            get => _textAnswer;
            set => SetAndRaisePropertyIfChanged(ref _textAnswer, value);
        }

        public bool IsNumericAnswerVisible => 
            QuestionType == QuestionTypes.Numeric ||
            QuestionType == QuestionTypes.OptionalNumeric;

        /// <summary>
        /// Filled by Refresh from Entry, or parsed back out of TextAnswer after a transaction fill.
        /// </summary>
        private decimal _numericAnswer;

        public decimal NumericAnswer
        {
            get => _numericAnswer;
            set => SetAndRaisePropertyIfChanged(ref _numericAnswer, value);
        }

        private List<Models.PromoQuestionOption> _selectionOptions;

        public List<Models.PromoQuestionOption> SelectionOptions
        {
            get => _selectionOptions;
            set => SetAndRaisePropertyIfChanged(ref _selectionOptions, value);
        }

        /// <summary>
        /// Holds the chosen option's Id, not its position; ChangeSelection maps the picker's index
        /// back to an Id.
        /// </summary>
        private int? _selectionAnswer;

        public int? SelectionAnswer
        {
            get => _selectionAnswer;
            set => SetAndRaisePropertyIfChanged(ref _selectionAnswer, value);
        }
        #endregion

        #region Image Answers
        public bool IsImageAnswerVisible => QuestionType == QuestionTypes.TakePhoto;

        /// <summary>
        /// Built only by Refresh for TakePhoto questions or by
        /// PopulateItemViewModelWithTransaction; the parent's AddImage and EditImage receive this
        /// same collection object.
        /// </summary>
        private ObservableCollection<ImageTaskItemViewModel> _imageAnswers;

        public ObservableCollection<ImageTaskItemViewModel> ImageAnswers
        {
            get => _imageAnswers;
            private set => SetAndRaisePropertyIfChanged(ref _imageAnswers, value);
        }

        private ICommand _addImageCommand;

        public ICommand AddImageCommand
        {
            get
            {
                return CreateCommand(ref _addImageCommand, () => 
                {
                    AddImage();
                });
            }
        }

        private ICommand _editImageCommand;

        public ICommand EditImageCommand
        {
            get => CreateCommand(ref _editImageCommand, (ImageTaskItemViewModel selectedImage) => 
            {
                EditImage(selectedImage);
            });
        }
        #endregion

        #region Listing Answer
        /// <summary>
        /// Refresh fills it with a new list holding Entry's products, so adding or removing items
        /// here leaves the Entry.Products list itself as it was, which IsChanged compares against.
        /// </summary>
        private List<Models.Product> _listAnswers;

        public List<Models.Product> ListAnswers
        {
            get => _listAnswers;
            private set => SetAndRaisePropertyIfChanged(ref _listAnswers, value);
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default and does not call Refresh, so Question stays null
        /// until it is set.
        /// </summary>
        public PromoComplianceTaskQuestionItemViewModel()
        {
        }

        public bool IsAudit { get; set; }

        /// <summary>
        /// Question and Entry must be set before Refresh, which reads both.
        /// </summary>
        public PromoComplianceTaskQuestionItemViewModel(
            PromoComplianceTaskViewModel parentViewModel,
            bool isReadOnly,
            Models.PromoQuestion question,
            PromoQuestionEntry entry,
            int uniqueIndex) : base(parentViewModel)
        {
            IsReadOnly = isReadOnly;
            UniqueIndex = uniqueIndex;
            Question = question;
            Entry = entry;

            Refresh();
        }

        /// <summary>
        /// Builds an unanswered row from a scoring question converted with ToPromoQuestion; Entry
        /// stays null, so Refresh loads the empty defaults, such as an empty TextAnswer or a
        /// NumericAnswer of 0.
        /// </summary>
        public PromoComplianceTaskQuestionItemViewModel(
            PromoComplianceTaskViewModel parentViewModel,
            Models.ActivationScoringQuestion question) : base(parentViewModel)
        {
            IsReadOnly = false;
            Question = question.ToPromoQuestion();
            
            Refresh();
        }

        /// <summary>
        /// Question must not be null. Each case sets only the fields of its own type, and fields of
        /// other types keep whatever they held before.
        /// </summary>
        public void Refresh()
        {
            QuestionHeader = Question.Header;
            QuestionType = Question.QuestionType;
            SelectionOptions = Question.Options;

            switch (QuestionType)
            {
                case QuestionTypes.Label:
                    {
                        QuestionDetail = Question.Detail;
                    }
                    break;
                case QuestionTypes.Photo:
                    {
                        ImageUrl = Question.Detail;
                    }
                    break;
                case QuestionTypes.CheckBox:
                    {
                        BooleanAnswer = Entry?.BooleanAnswer;
                    }
                    break;
                case QuestionTypes.TextBox:
                    {
                        // An empty string rather than null matches the default IsChanged uses, so
                        // an untouched row does not read as changed.
                        TextAnswer = Entry?.TextAnswer ?? string.Empty;
                    }
                    break;
                case QuestionTypes.OptionalTextBox:
                    {
                        TextAnswer = Entry?.TextAnswer ?? string.Empty;
                    }
                    break;
                case QuestionTypes.Numeric:
                case QuestionTypes.OptionalNumeric:
                    {
                        NumericAnswer = Entry?.NumericAnswer ?? 0.0M;
                    }
                    break;
                case QuestionTypes.Dropdown:
                    {
                        // A saved Id with no matching option, or a null option list, leaves
                        // TextAnswer empty.
                        SelectionAnswer = Entry?.SelectionId;
                        if (SelectionAnswer.HasValue)
                        {
                            var option = SelectionOptions?.FirstOrDefault(o => o.Id == SelectionAnswer.Value);
                            TextAnswer = option?.Display ?? string.Empty;
                        }
                        else
                        {
                            TextAnswer = string.Empty;
                        }
                    }
                    break;
                case QuestionTypes.Listing:
                    {
                        // Example: an Entry with 3 products gives a copied list of 3 and the text
                        // "3 selected"; a null Entry gives an empty list and "0 selected".
                        ListAnswers = Entry?.Products is null ? new List<Models.Product>() : new List<Models.Product>(Entry.Products);
                        var count = Entry?.Products?.Count ?? 0;
                        TextAnswer = $"{count} selected";
                    }
                    break;
                case QuestionTypes.TakePhoto:
                    {
                        // A new collection replaces any earlier one on each Refresh; each image
                        // gets its position in PhotoUrls as its index, starting at 0.
                        ImageAnswers = new ObservableCollection<ImageTaskItemViewModel>();
                        if (Entry?.PhotoUrls != null && Entry.PhotoUrls.Any())
                        {
                            for (int i = 0; i < Entry.PhotoUrls.Count; i++)
                            {
                                var image = Entry.PhotoUrls[i];
                                ImageAnswers.Add(new ImageTaskItemViewModel(i, image));
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Label and Photo rows only display content and have no answer, so they report false;
        /// every other type counts as a question.
        /// </summary>
        public bool IsQuestion()
        {
            return QuestionType != QuestionTypes.Label &&
                   QuestionType != QuestionTypes.Photo;
        }

        /// <summary>
        /// Callers cannot await this async void method; it opens the image only for Photo rows with
        /// a non-empty URL and also passes Question.HiddenDetail to the parent.
        /// </summary>
        public async void OpenImage()
        {
            if (this?.IsImageVisible == true && !string.IsNullOrEmpty(ImageUrl))
            {
                await ParentViewModel.OpenImage(ImageUrl, Question.HiddenDetail);
            }
        }

        /// <summary>
        /// Tapping the value already chosen clears it: with BooleanAnswer true,
        /// BooleanAnswerToggle(true) sets null, while BooleanAnswerToggle(false) sets false.
        /// </summary>
        public void BooleanAnswerToggle(bool isTrue)
        {
            if (!IsReadOnly)
            {
                if (BooleanAnswer.HasValue && BooleanAnswer.Value == isTrue)
                {
                    BooleanAnswer = null;
                }
                else
                {
                    BooleanAnswer = isTrue;
                }
            }
        }

        public async void ChangeSelection()
        {
            if (QuestionType == QuestionTypes.Dropdown)
            {
                if (!IsReadOnly && SelectionOptions != null && SelectionOptions.Any())
                {
                    // The picker is given the displays sorted by Sequence and returns an index
                    // into that order. Example: "Yes" with Sequence 2 and "No" with Sequence 1
                    // become ["No", "Yes"], and index 1 stores the Id of "Yes". ElementAtOrDefault
                    // turns an out-of-range index into null, which leaves the answer as it was.
                    var options = SelectionOptions.OrderBy(o => o.Sequence).ToList();
                    var answers = options.Select(o => o.Display).ToList();
                    // TextAnswer is passed along as the current display; a result without a value
                    // changes nothing.
                    var selection = await ParentViewModel.ChangeSelection(answers, TextAnswer);
                    if (selection.HasValue)
                    {
                        var option = options.ElementAtOrDefault(selection.Value);
                        if (option != null)
                        {
                            SelectionAnswer = option.Id;
                            TextAnswer = option.Display;
                        }
                    }
                }
            }
            else if (QuestionType == QuestionTypes.Listing)
            {
                // The listing picker opens even on read-only rows, with IsReadOnly passed along;
                // its returned list replaces ListAnswers, and a null result gives "0 selected".
                ListAnswers = await ParentViewModel.ChangeListing(ListAnswers, IsReadOnly);
                var count = ListAnswers?.Count ?? 0;
                TextAnswer = $"{count} selected";
            }
        }

        /// <summary>
        /// Only the ImageAnswers collection is handed over, and nothing here runs after the await.
        /// </summary>
        public async void AddImage()
        {
            if (!IsReadOnly)
            {
                await ParentViewModel.AddImage(ImageAnswers);
            }
        }

        /// <summary>
        /// A null selection is ignored; read-only rows open the image's DisplayUrl with no hidden
        /// detail instead of editing it.
        /// </summary>
        public async void EditImage(ImageTaskItemViewModel selectedImage)
        {
            if (selectedImage != null)
            {
                if (!IsReadOnly)
                {
                    await ParentViewModel.EditImage(ImageAnswers, selectedImage);
                }
                else
                {
                    await ParentViewModel.OpenImage(selectedImage.DisplayUrl, null);
                }
            }
        }

        /// <summary>
        /// Returns true when the current answer differs from Entry. It uses the same defaults as
        /// Refresh, so an untouched row with no Entry reads unchanged: a TextBox with TextAnswer ""
        /// and a null Entry compares "" with "" and returns false. Label, Photo and any unlisted
        /// type are treated as unchanged.
        /// </summary>
        public bool IsChanged()
        {
            bool isUnchanged;

            switch (QuestionType)
            {
                case QuestionTypes.CheckBox:
                    isUnchanged = BooleanAnswer == Entry?.BooleanAnswer;
                    break;
                case QuestionTypes.TextBox:
                    isUnchanged = TextAnswer == (Entry?.TextAnswer ?? string.Empty);
                    break;
                case QuestionTypes.OptionalTextBox:
                    isUnchanged = TextAnswer == (Entry?.TextAnswer ?? string.Empty);
                    break;
                case QuestionTypes.Numeric:
                case QuestionTypes.OptionalNumeric:
                    isUnchanged = NumericAnswer == (Entry?.NumericAnswer ?? 0.0M);
                    break;
                case QuestionTypes.Dropdown:
                    // Only the Id is compared; TextAnswer is display text derived from it.
                    isUnchanged = SelectionAnswer == Entry?.SelectionId;
                    break;
                case QuestionTypes.Listing:
                    {
                        // An empty current list counts as unchanged against a missing Entry,
                        // missing products or an empty saved list.
                        if (ListAnswers.Count == 0)
                        {
                            isUnchanged =
                                Entry == null ||
                                Entry.Products == null ||
                                Entry.Products.Count == 0;
                        }
                        else
                        {
                            // Otherwise the counts must match and every current product must
                            // appear in the saved list, compared with ==.
                            isUnchanged =
                                Entry?.Products != null &&
                                ListAnswers.Count == Entry.Products.Count &&
                                ListAnswers.All(p1 => Entry.Products.Any(p2 => p1 == p2));
                        }
                    }
                    break;
                case QuestionTypes.TakePhoto:
                    {
                        // Same empty-list rule as Listing, applied to PhotoUrls.
                        if (ImageAnswers.Count == 0)
                        {
                            isUnchanged =
                                Entry == null ||
                                Entry.PhotoUrls == null ||
                                Entry.PhotoUrls.Count == 0;
                        }
                        else
                        {
                            // The counts must match and each current photo must match a saved
                            // photo on both LocalUrl and OnlineUrl.
                            isUnchanged =
                                Entry?.PhotoUrls != null &&
                                ImageAnswers.Count == Entry.PhotoUrls.Count &&
                                ImageAnswers.All(id1 => Entry.PhotoUrls.Any(id2 => id1.LocalUrl == id2.LocalUrl && id1.OnlineUrl == id2.OnlineUrl));
                        }
                    }
                    break;
                default:
                    isUnchanged = true;
                    break;
            }

            return !isUnchanged;
        }

        /// <summary>
        /// Builds a new record on each call and sets only the field for the current type; Label and
        /// Photo rows carry just the question Id and type. For Listing, the record holds the
        /// ListAnswers list instance itself, not a copy.
        /// </summary>
        public PromoQuestionEntry ToEntry()
        {
            var entry = new PromoQuestionEntry
            {
                QuestionId = Question.Id,
                QuestionType = this.QuestionType
            };
            switch (QuestionType)
            {
                case QuestionTypes.CheckBox:
                    entry.BooleanAnswer = BooleanAnswer;
                    break;
                case QuestionTypes.TextBox:
                    entry.TextAnswer = TextAnswer;
                    break;
                case QuestionTypes.OptionalTextBox:
                    entry.TextAnswer = TextAnswer;
                    break;
                case QuestionTypes.Numeric:
                    entry.NumericAnswer = NumericAnswer;
                    break;
                case QuestionTypes.OptionalNumeric:
                    entry.NumericAnswer = NumericAnswer;
                    break;
                case QuestionTypes.Dropdown:
                    entry.SelectionId = SelectionAnswer;
                    break;
                case QuestionTypes.Listing:
                    entry.Products = ListAnswers;
                    break;
                case QuestionTypes.TakePhoto:
                    // Each image converts itself with ToPhotoUrl; a row with no images gets an
                    // empty list, not null.
                    entry.PhotoUrls = ImageAnswers != null && ImageAnswers.Any() ? ImageAnswers.Select(i => i.ToPhotoUrl()).ToList() : new List<Models.PhotoUrl>();
                    break;
            }

            return entry;
        }

        /// <summary>
        /// Applies one submitted transaction to a row. Text, boolean and selection values are
        /// copied whatever the question type, so a later transaction for the same question
        /// overwrites them. A product is appended only when both MasterItemId and ItemId are set,
        /// with Id taken from ItemId. An image whose URL is the transaction's Photo made absolute
        /// against baseUrl is appended on every call, so repeated calls add more products and
        /// images.
        /// </summary>
        public static void PopulateItemViewModelWithTransaction(PromoComplianceTaskQuestionItemViewModel itemVm, Models.TransactionPromotionDetail transaction, string baseUrl)
        {
            itemVm.TextAnswer = transaction?.TextBox;
            itemVm.BooleanAnswer = transaction?.CheckBox;
            itemVm.SelectionAnswer = transaction?.OptionId;

            if (transaction.MasterItemId != null && transaction.ItemId != null) 
            {
                if(itemVm.ListAnswers == null)
                {
                    itemVm.ListAnswers = new List<Models.Product>();
                }
                itemVm.ListAnswers.Add(new Models.Product() { 
                    MasterItemId = transaction.MasterItemId.Value,
                    ItemId = transaction.ItemId.Value,
                    Id = transaction.ItemId.Value
                });
            }

            if (itemVm.ImageAnswers == null)
            {
                itemVm.ImageAnswers = new ObservableCollection<ImageTaskItemViewModel>();
            }
            itemVm.ImageAnswers.Add(new ImageTaskItemViewModel() { DisplayUrl = DomainHelper.ToAbsoluteUrl(baseUrl, transaction.Photo) });
        }

        /// <summary>
        /// Matches transactions to rows by Question.Id, checking every row against every
        /// transaction, then rebuilds the values the view shows from the raw fields. Returns the
        /// list it was given, with its rows changed in place.
        /// </summary>
        public static List<PromoComplianceTaskQuestionItemViewModel> PopulateItemViewModelsWithTransactionPromotionDetail(List<PromoComplianceTaskQuestionItemViewModel> itemVms, List<Models.TransactionPromotionDetail> transactions, string baseUrl)
        {
            foreach (var itemVm in itemVms)
            {
                foreach (var transaction in transactions)
                {
                    if (itemVm.Question.Id == transaction.QuestionId)
                    {
                        PopulateItemViewModelWithTransaction(itemVm, transaction, baseUrl);
                    }
                }
                switch (itemVm.QuestionType)
                {
                    case QuestionTypes.Dropdown:
                        {
                            // continue moves on to the next row; because the switch is the last
                            // step of the loop body, it has the same effect as break.
                            if (!itemVm.SelectionAnswer.HasValue)
                                continue;

                            // The earlier answer's option is looked up by Id, as in Refresh.
                            var option = itemVm.SelectionOptions.FirstOrDefault(o => o.Id == itemVm.SelectionAnswer.Value);
                            if (option == null)
                                continue;

                            itemVm.TextAnswer = option.Display;

                        }
                        break;
                    case QuestionTypes.Numeric:
                    case QuestionTypes.OptionalNumeric:
                        {
                            // Submissions store numeric answers in the text field, so the number
                            // is parsed back out of TextAnswer; empty or other text gives 0.
                            itemVm.NumericAnswer = decimal.TryParse(itemVm.TextAnswer, out var number) ? number : 0;
                        }
                        break;
                    case QuestionTypes.Listing:
                        {
                            // Example: two matching transactions that both carry item ids give "2
                            // selected".
                            var count = itemVm.ListAnswers?.Count ?? 0;
                            itemVm.TextAnswer = $"{count} selected";
                        }
                        break;
                }
            }
            return itemVms;
        }

        /// <summary>
        /// Returns UniqueIndex as text for IUniqueIdProvider, so rows built with the same index
        /// share an id.
        /// </summary>
        public string GetUniqueId()
        {
            return UniqueIndex.ToString();
        }
    }
}
