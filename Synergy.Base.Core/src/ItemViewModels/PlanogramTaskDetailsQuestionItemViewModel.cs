/*
 * Item view model for one planogram question. It holds the question, its planogram item and the
 * saved entry, and copies the entry's answer into the property that fits the question type:
 * checkbox, text, number or photo list. The constructor stores its inputs and then calls Refresh,
 * so the bound answer properties start out matching the entry. As the user edits those properties,
 * IsChanged compares them with the saved entry and ToEntry builds a new entry from them. Opening,
 * adding and editing images is handed to the parent view model. The static helpers overlay answers
 * from transaction details, matched to items by question id.
 */
using MvvmCross.ViewModels;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Synergy.Base.Core.ItemViewModels
{
    public class PlanogramTaskDetailsQuestionItemViewModel : BaseItemViewModel<PlanogramTaskDetailsViewModel>, IUniqueIdProvider
    {
        #region Properties

        private int _uniqueIndex;
        public int UniqueIndex
        {
            get => _uniqueIndex;
            set => SetAndRaisePropertyIfChanged(ref _uniqueIndex, value);
        }

        private PlanogramItem _planogramItem;
        public PlanogramItem PlanogramItem
        {
            get => _planogramItem;
            set => SetAndRaisePropertyIfChanged(ref _planogramItem, value);
        }

        private PlanoQuestion _question;
        public PlanoQuestion Question
        {
            get => _question;
            set => SetAndRaisePropertyIfChanged(ref _question, value);
        }

        private PlanoQuestionEntry _entry;
        public PlanoQuestionEntry Entry
        {
            get => _entry;
            set => SetAndRaisePropertyIfChanged(ref _entry, value);
        }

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
            // Changing QuestionType also raises change notifications for every visibility flag
            // derived from it, so bound views re-evaluate which answer control to show.
            set => SetAndRaisePropertyIfChanged(ref _questionType, value, () =>
            {
                RaisePropertyChanged(() => IsImageVisible);

                RaisePropertyChanged(() => IsBooleanAnswerVisible);
                RaisePropertyChanged(() => IsTextAnswerVisible);
                RaisePropertyChanged(() => IsImageAnswerVisible);
                RaisePropertyChanged(() => IsNumericAnswerVisible);
            });
        }

        /// <summary>
        /// A Photo item shows the planogram item's image and takes no answer, which is why
        /// IsQuestion excludes it.
        /// </summary>
        public bool IsImageVisible => QuestionType == QuestionTypes.Photo;

        private string _imageUrl;
        public string ImageUrl
        {
            get => _imageUrl;
            set => SetAndRaisePropertyIfChanged(ref _imageUrl, value);
        }

        private ICommand _openImageCommand;
        public ICommand OpenImageCommand => CreateCommand(ref _openImageCommand, () =>
        {
            OpenImage();
        });

        #endregion

        #region Boolean Answer

        public bool IsBooleanAnswerVisible => QuestionType == QuestionTypes.CheckBox;

        private bool? _booleanAnswer;
        public bool? BooleanAnswer
        {
            get => _booleanAnswer;
            // IsBooleanAnswerTrue and IsBooleanAnswerFalse are computed from this value, so they
            // are re-raised on each change.
            set => SetAndRaisePropertyIfChanged(ref _booleanAnswer, value, () =>
            {
                RaisePropertyChanged(() => IsBooleanAnswerTrue);
                RaisePropertyChanged(() => IsBooleanAnswerFalse);
            });
        }
        /// <summary>
        /// Null makes both flags false, true sets only the True flag, and false sets only the False
        /// flag, so the view can show three states.
        /// </summary>
        public bool IsBooleanAnswerTrue => BooleanAnswer.HasValue && BooleanAnswer.Value;
        public bool IsBooleanAnswerFalse => BooleanAnswer.HasValue && !BooleanAnswer.Value;

        #endregion

        #region Numeric Answer

        /// <summary>
        /// Required and optional numeric questions share the one NumericAnswer property; the
        /// optional kind differs only in its type value.
        /// </summary>
        public bool IsNumericAnswerVisible => QuestionType == QuestionTypes.Numeric || QuestionType == QuestionTypes.OptionalNumeric;

        private decimal _numericAnswer;
        public decimal NumericAnswer
        {
            get => _numericAnswer;
            set => SetAndRaisePropertyIfChanged(ref _numericAnswer, value);
        }


        private ICommand _booleanAnswerTrueToggleCommand;
        public ICommand BooleanAnswerTrueToggleCommand => CreateCommand(ref _booleanAnswerTrueToggleCommand, () =>
        {
            BooleanAnswerToggle(true);
        });

        private ICommand _booleanAnswerFalseToggleCommand;
        public ICommand BooleanAnswerFalseToggleCommand => CreateCommand(ref _booleanAnswerFalseToggleCommand, () =>
        {
            BooleanAnswerToggle(false);
        });


        #endregion

        #region Text Answer

        public bool IsTextAnswerVisible => QuestionType == QuestionTypes.TextBox || QuestionType == QuestionTypes.OptionalTextBox;

        private string _textAnswer;
        public string TextAnswer
        {
            get => _textAnswer;
            set => SetAndRaisePropertyIfChanged(ref _textAnswer, value);
        }

        #endregion

        #region Image Answer

        public bool IsImageAnswerVisible => QuestionType == QuestionTypes.TakePhoto;

        /// <summary>
        /// Refresh creates this collection only for TakePhoto questions, and
        /// GetPopulatedItemViewModel creates it when it is null; otherwise it stays null.
        /// </summary>
        private ObservableCollection<ImageTaskItemViewModel> _imageAnswers;
        public ObservableCollection<ImageTaskItemViewModel> ImageAnswers
        {
            get => _imageAnswers;
            private set => SetAndRaisePropertyIfChanged(ref _imageAnswers, value);
        }

        private ICommand _addImageCommand;
        public ICommand AddImageCommand => CreateCommand(ref _addImageCommand, () =>
        {
            AddImage();
        });

        private ICommand _editImageCommand;
        /// <summary>
        /// The command parameter is the tapped image, and EditImage ignores a null one.
        /// </summary>
        public ICommand EditImageCommand => CreateCommand(ref _editImageCommand, (ImageTaskItemViewModel selectedImage) =>
        {
            EditImage(selectedImage);
        });


        #endregion

        #region Constructors

        public PlanogramTaskDetailsQuestionItemViewModel()
        {
        }

        /// <summary>
        /// Refresh runs at the end and reads Question, plus PlanogramItem for Photo questions, so
        /// these must be set; entry may be null and then yields empty answers.
        /// </summary>
        public PlanogramTaskDetailsQuestionItemViewModel(PlanogramTaskDetailsViewModel parentViewModel, bool isReadOnly,
            PlanogramItem planogramItem, PlanoQuestion question, PlanoQuestionEntry entry, int uniqueIndex)
            : base(parentViewModel)
        {
            IsReadOnly = isReadOnly;
            UniqueIndex = uniqueIndex;
            PlanogramItem = planogramItem;
            Question = question;
            Entry = entry;
            Refresh();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets only the answer property for the current type and leaves the others as they were.
        /// With no entry, a checkbox becomes null, text becomes empty, a number becomes 0 and the
        /// photo list becomes empty.
        /// </summary>
        public void Refresh()
        {
            QuestionHeader = Question.Header;
            QuestionType = Question.QuestionType;
            switch (QuestionType)
            {
                case QuestionTypes.Photo:
                    ImageUrl = PlanogramItem.ImageUrl;
                    break;
                case QuestionTypes.CheckBox:
                    BooleanAnswer = Entry?.BooleanAnswer;
                    break;
                case QuestionTypes.TextBox:
                case QuestionTypes.OptionalTextBox:
                    TextAnswer = Entry?.TextAnswer ?? string.Empty;
                    break;
                case QuestionTypes.Numeric:
                case QuestionTypes.OptionalNumeric:
                    NumericAnswer = Entry?.NumericAnswer ?? 0;
                    break;
                case QuestionTypes.TakePhoto:
                    // A new collection is made on each call, so Refresh drops unsaved photos and
                    // replaces the reference that bound views hold.
                    ImageAnswers = new ObservableCollection<ImageTaskItemViewModel>();
                    if (Entry != null && Entry.PhotoUrls != null && Entry.PhotoUrls.Any())
                    {
                        for (var i = 0; i < Entry.PhotoUrls.Count; i++)
                        {
                            // Each photo gets its position in the entry's list as its index, so
                            // the first photo is 0.
                            ImageAnswers.Add(new ImageTaskItemViewModel(i, Entry.PhotoUrls[i]));
                        }
                    }
                    break;
            }
        }

        public bool IsQuestion()
        {
            // Label and Photo items only display content, so they are not questions; every other
            // type counts as one.
            return QuestionType != QuestionTypes.Label && QuestionType != QuestionTypes.Photo;
        }

        public async void OpenImage()
        {
            // Opens only for Photo questions that have a URL, and passes along the parent's
            // current attachment URL.
            if (this?.IsImageVisible == true && !string.IsNullOrEmpty(ImageUrl))
            {
                await ParentViewModel.OpenImage(ImageUrl, ParentViewModel.CurrentPlanogramItemAttachmentUrl);
            }
        }

        /// <summary>
        /// Tapping the option already chosen clears it. For example, an answer of true toggled with
        /// true becomes null, and toggled with false becomes false. In read-only mode the call does
        /// nothing.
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

        public async void AddImage()
        {
            if (!IsReadOnly)
            {
                // The parent receives the live collection, so any photo it adds appears here
                // directly.
                await ParentViewModel.AddImage(ImageAnswers);
            }
        }

        public async void EditImage(ImageTaskItemViewModel selectedImage)
        {
            // In read-only mode, tapping a photo opens its DisplayUrl for viewing instead of
            // editing it.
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

        public bool IsChanged()
        {
            // result means "still matches the saved entry" and is negated on return. Types without
            // a case, such as Label and Photo, keep true and so report no change.
            var result = true;
            switch (QuestionType)
            {
                case QuestionTypes.CheckBox:
                    // A null entry compares as null, so an unanswered checkbox with no entry is
                    // not counted as changed.
                    result = BooleanAnswer == (Entry?.BooleanAnswer);
                    break;
                case QuestionTypes.TextBox:
                case QuestionTypes.OptionalTextBox:
                    // Uses the same empty-string default as Refresh, so a missing entry and empty
                    // text count as equal.
                    result = TextAnswer == (Entry?.TextAnswer ?? string.Empty);
                    break;
                case QuestionTypes.Numeric:
                case QuestionTypes.OptionalNumeric:
                    result = NumericAnswer == (Entry?.NumericAnswer ?? 0);
                    break;
                case QuestionTypes.TakePhoto:
                    // For TakePhoto, Refresh has already created ImageAnswers. An empty list
                    // counts as unchanged only if the entry has no photos.
                    if (ImageAnswers.Count == 0)
                    {
                        result = Entry == null || Entry.PhotoUrls == null || Entry.PhotoUrls.Count == 0;
                    }
                    else
                    {
                        // The counts must match and every current photo must match a saved one
                        // on both LocalUrl and OnlineUrl.
                        result = Entry?.PhotoUrls != null && ImageAnswers.Count == Entry.PhotoUrls.Count && ImageAnswers.All(id1 => Entry.PhotoUrls.Any(id2 => id1.LocalUrl == id2.LocalUrl && id1.OnlineUrl == id2.OnlineUrl));
                    }
                    break;
            }
            return !result;
        }

        /// <summary>
        /// Builds a fresh entry with the question id and type, and fills only the answer field for
        /// that type. Label and Photo items carry no answer.
        /// </summary>
        public PlanoQuestionEntry ToEntry()
        {
            var entry = new PlanoQuestionEntry()
            {
                QuestionId = Question.Id,
                QuestionType = QuestionType
            };
            switch (QuestionType)
            {
                case QuestionTypes.CheckBox:
                    entry.BooleanAnswer = BooleanAnswer;
                    break;
                case QuestionTypes.TextBox:
                case QuestionTypes.OptionalTextBox:
                    entry.TextAnswer = TextAnswer;
                    break;
                case QuestionTypes.Numeric:
                case QuestionTypes.OptionalNumeric:
                    entry.NumericAnswer = NumericAnswer;
                    break;
                case QuestionTypes.TakePhoto:
                    // A null or empty collection gives an empty list rather than null.
                    entry.PhotoUrls = ImageAnswers != null && ImageAnswers.Any() ? ImageAnswers.Select(i => i.ToPhotoUrl()).ToList() : new List<PhotoUrl>();
                    break;
            }
            return entry;
        }

        /// <summary>
        /// Overwrites both the text and checkbox answers whatever the question type, then appends
        /// one image whose DisplayUrl is built from baseUrl and the transaction's photo. The
        /// collection is created first if it is missing.
        /// </summary>
        public static PlanogramTaskDetailsQuestionItemViewModel GetPopulatedItemViewModel(PlanogramTaskDetailsQuestionItemViewModel itemVm,
            TransactionPlanogramDetail transaction, string baseUrl)
        {
            itemVm.TextAnswer = transaction?.TextBox;
            itemVm.BooleanAnswer = transaction?.CheckBox;
            if (itemVm.ImageAnswers == null)
            {
                itemVm.ImageAnswers = new ObservableCollection<ImageTaskItemViewModel>();
            }

            itemVm.ImageAnswers.Add(new ImageTaskItemViewModel
            {
                DisplayUrl = DomainHelper.ToAbsoluteUrl(baseUrl, transaction.Photo)
            });

            return itemVm;
        }

        public static List<PlanogramTaskDetailsQuestionItemViewModel> PopulateItemViewModelsWithTransactionPlanogramDetail(List<PlanogramTaskDetailsQuestionItemViewModel> itemVms,
            List<TransactionPlanogramDetail> transactions, string baseUrl)
        {

            // Items are changed in place and the same list is returned. Every transaction with a
            // matching QuestionId is applied, so duplicates each append an image and the last
            // one's text and checkbox win.
            foreach (var item in itemVms)
            {
                foreach (var transaction in transactions)
                {
                    if (item.Question.Id == transaction.QuestionId)
                    {
                        GetPopulatedItemViewModel(item, transaction, baseUrl);
                    }
                }

                // Numeric answers arrive as text. Null, empty or other text gives 0.
                if(item.QuestionType == QuestionTypes.Numeric || item.QuestionType == QuestionTypes.OptionalNumeric)
                {
                    // Parsing uses the current culture; for example "12.5" gives 12.5 where the
                    // decimal separator is a point.
                    item.NumericAnswer = decimal.TryParse(item.TextAnswer, out var number) ? number : 0;
                }
            }

            return itemVms;
        }

        #endregion

        /// <summary>
        /// The id is the item's index as text, so index 3 gives "3".
        /// </summary>
        public string GetUniqueId()
        {
            return UniqueIndex.ToString();
        }
    }
}
