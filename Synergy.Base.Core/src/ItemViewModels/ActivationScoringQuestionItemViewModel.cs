/*
 * Holds one question of an activation scoring form and its editable answer. The constructor
 * converts the question and calls Refresh, which copies the header, type and options and loads the
 * answer for that type from Entry. A null Entry loads as no saved answer. Commands route taps to
 * the answer methods, which go through ScoringViewModel for pickers, images and score
 * recalculation. IsChanged compares the current answer with Entry, and ToEntry packs it into a new
 * PromoQuestionEntry for the question's type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using MvvmCross.Commands;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Utilities;
using Synergy.Base.Core.ViewModels;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ItemViewModels
{
	public class ActivationScoringQuestionItemViewModel : BaseItemViewModel<ScoringViewModel>
	{
		#region 変数
		/// <summary>
		/// Starts as "0". Only a pick in ChangeSelection replaces it, with the chosen option's
		/// Value. Refresh never sets it.
		/// </summary>
		private string _selectionAnswerValue = "0";

		private PromoQuestion _question;
		/// <summary>
		/// Holds the saved answer. Refresh reads it to load the answer, and IsChanged compares
		/// against it.
		/// </summary>
		private PromoQuestionEntry _entry;

		private bool _isReadOnly;

		private string _questionHeader;
		private string _questionDetail;
		private QuestionTypes _questionType;
		private string _imageUrl;

		private ICommand _openImageCommand;
		private ICommand _booleanAnswerTrueToggleCommand;
		private ICommand _booleanAnswerFalseToggleCommand;
		private ICommand _changeSelectionCommand;
		private ICommand _addImageCommand;
		private ICommand _editImageCommand;

		private bool? _booleanAnswer;
		private string _textAnswer;
		private decimal _numericAnswer;
		private List<PromoQuestionOption> _selectionOptions;
		private int? _selectionAnswer;
		private ObservableCollection<ImageTaskItemViewModel> _imageAnswers;
		private List<Product> _listAnswers;

		#endregion
		#region プロパティ
		public PromoQuestion Question
		{
			get { return _question; }
			set { SetAndRaisePropertyIfChanged(ref _question, value); }
		}
		public PromoQuestionEntry Entry
		{
			get { return _entry; }
			set { SetAndRaisePropertyIfChanged(ref _entry, value); }
		}
		public bool IsReadOnly
		{
			get { return _isReadOnly; }
			set { SetAndRaisePropertyIfChanged(ref _isReadOnly, value); }
		}
		public string QuestionHeader
		{
			get { return _questionHeader; }
			set { SetAndRaisePropertyIfChanged(ref _questionHeader, value); }
		}
		public string QuestionDetail
		{
			get { return _questionDetail; }
			set { SetAndRaisePropertyIfChanged(ref _questionDetail, value); }
		}
		public QuestionTypes QuestionType
		{
			get { return _questionType; }
			// The Is*Visible flags are computed from QuestionType, so a type change has to notify
			// them too, or bound views keep the old layout.
			set { SetAndRaisePropertyIfChanged(ref _questionType, value, () => { RaisePropertyChanged(() => IsImageVisible); RaisePropertyChanged(() => IsBooleanAnswerVisible); RaisePropertyChanged(() => IsTextAnswerVisible); RaisePropertyChanged(() => IsSelectionAnswerVisible); RaisePropertyChanged(() => IsImageAnswerVisible); }); }
		}
		public bool IsImageVisible
		{
			get { return QuestionType == QuestionTypes.Photo; }
		}
		public string ImageUrl
		{
			get { return _imageUrl; }
			set { SetAndRaisePropertyIfChanged(ref _imageUrl, value); }
		}
		public ICommand OpenImageCommand
		{
			get { return CreateCommand(ref _openImageCommand, () => OpenImage()); }
		}
		public ICommand BooleanAnswerTrueToggleCommand
		{
			get { return CreateCommand(ref _booleanAnswerTrueToggleCommand, () => BooleanAnswerToggle(true)); }
		}
		public ICommand BooleanAnswerFalseToggleCommand
		{
			get { return CreateCommand(ref _booleanAnswerFalseToggleCommand, () => BooleanAnswerToggle(false)); }
		}
		public ICommand ChangeSelectionCommand
		{
			get { return CreateCommand(ref _changeSelectionCommand, () => ChangeSelection()); }
		}
		public ICommand AddImageCommand
		{
			get { return CreateCommand(ref _addImageCommand, () => AddImage()); }
		}
		public ICommand EditImageCommand
		{
			get { return CreateCommand<ImageTaskItemViewModel>(ref _editImageCommand, (selectedImage) => EditImage(selectedImage)); }
		}
		public bool IsBooleanAnswerVisible
		{
			get { return QuestionType == QuestionTypes.CheckBox; }
		}
		public bool? BooleanAnswer
		{
			get { return _booleanAnswer; }
			set { SetAndRaisePropertyIfChanged(ref _booleanAnswer, value, () => { RaisePropertyChanged(() => IsBooleanAnswerTrue); RaisePropertyChanged(() => IsBooleanAnswerFalse); }); }
		}
		/// <summary>
		/// IsBooleanAnswerTrue and IsBooleanAnswerFalse are both false when BooleanAnswer is null.
		/// This gives the two toggle buttons three states: unanswered, yes and no.
		/// </summary>
		public bool IsBooleanAnswerTrue
		{
			get
			{
				if (BooleanAnswer.HasValue)
				{
					return BooleanAnswer.Value;
				}

				return false;
			}
		}
		public bool IsBooleanAnswerFalse
		{
			get
			{
				if (BooleanAnswer.HasValue)
				{
					return !BooleanAnswer.Value;
				}

				return false;
			}
		}
		public bool IsTextAnswerVisible
		{
			// Dropdown and Listing also show TextAnswer, where Refresh puts the chosen option's
			// text or a count such as "3 selected".
			get { return QuestionType == QuestionTypes.TextBox || QuestionType == QuestionTypes.OptionalTextBox || QuestionType == QuestionTypes.Dropdown || QuestionType == QuestionTypes.Listing; }
		}
		public bool IsSelectionAnswerVisible
		{
			get { return QuestionType == QuestionTypes.Dropdown || QuestionType == QuestionTypes.Listing; }
		}
		public string TextAnswer
		{
			get { return _textAnswer; }
			set { SetAndRaisePropertyIfChanged(ref _textAnswer, value); }
		}
		public bool IsNumericAnswerVisible
		{
			get { return QuestionType == QuestionTypes.Numeric || QuestionType == QuestionTypes.OptionalNumeric; }
		}
		public decimal NumericAnswer
		{
			get { return _numericAnswer; }
			set { SetAndRaisePropertyIfChanged(ref _numericAnswer, value); }
		}
		public List<PromoQuestionOption> SelectionOptions
		{
			get { return _selectionOptions; }
			set { SetAndRaisePropertyIfChanged(ref _selectionOptions, value); }
		}
		public int? SelectionAnswer
		{
			get { return _selectionAnswer; }
			set { SetAndRaisePropertyIfChanged(ref _selectionAnswer, value); }
		}
		public string SelectionAnswerValue
		{
			get { return _selectionAnswerValue; }
			set { SetAndRaisePropertyIfChanged(ref _selectionAnswerValue, value); }
		}
		public bool IsImageAnswerVisible
		{
			get { return QuestionType == QuestionTypes.TakePhoto; }
		}
		public ObservableCollection<ImageTaskItemViewModel> ImageAnswers
		{
			get { return _imageAnswers; }
			private set { SetAndRaisePropertyIfChanged(ref _imageAnswers, value); }
		}
		public List<Product> ListAnswers
		{
			get { return _listAnswers; }
			private set { SetAndRaisePropertyIfChanged(ref _listAnswers, value); }
		}
		#endregion
		#region コンストラクタ
		public ActivationScoringQuestionItemViewModel()
		{
		}

		/// <summary>
		/// Refresh needs Question set first because it reads Question's fields.
		/// </summary>
		public ActivationScoringQuestionItemViewModel(ScoringViewModel parentViewModel, ActivationScoringQuestion question)
			: base(parentViewModel)
		{
			IsReadOnly = false;
			Question = question.ToPromoQuestion();
			Refresh();
		}
		#endregion
		#region メソッド
		/// <summary>
		/// Sets QuestionType before the switch so the visibility flags follow it. Sets
		/// SelectionOptions before the Dropdown case, which searches it. Only the answer field for
		/// the current type is written; fields for other types keep their values.
		/// </summary>
		public void Refresh()
		{
			QuestionHeader = Question.Header;
			QuestionType = Question.QuestionType;
			SelectionOptions = Question.Options;

			switch (QuestionType)
			{
				case QuestionTypes.Label:

					QuestionDetail = Question.Detail;

					break;

				case QuestionTypes.Photo:

					ImageUrl = Question.Detail;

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

				case QuestionTypes.Dropdown:

					{
						// The saved answer is an option id. It is shown as that option's Display
						// text, or as empty text when no option has that id.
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
						// Copies the saved products into a new list, so adding to or removing from
						// ListAnswers does not change Entry.Products.
						ListAnswers = Entry?.Products != null ? new List<Product>(Entry.Products) : new List<Product>();

						var count = Entry?.Products?.Count ?? 0;
						// For example, three saved products give "3 selected", and a null Entry
						// gives "0 selected".
						TextAnswer = $"{count} selected";
					}

					break;

				case QuestionTypes.TakePhoto:

					// Refresh builds a new collection, so any unsaved photos are dropped. Each
					// photo gets its position as its index: 0 for the first URL, 1 for the next.
					ImageAnswers = new ObservableCollection<ImageTaskItemViewModel>();

					if (Entry != null && Entry.PhotoUrls != null && Entry.PhotoUrls.Any())
					{
						for (var i = 0; i < Entry.PhotoUrls.Count; i++)
						{
							ImageAnswers.Add(new ImageTaskItemViewModel(i, Entry.PhotoUrls[i]));
						}
					}

					break;
			}
		}

		/// <summary>
		/// Label and Photo items only display text or an image and take no answer.
		/// </summary>
		public bool IsQuestion()
		{
			return QuestionType != QuestionTypes.Label && QuestionType != QuestionTypes.Photo;
		}

		public async void OpenImage()
		{
			// Opens only for Photo items with a non-empty URL, and passes the question's
			// HiddenDetail along with the image.
			if (this?.IsImageVisible == true && !string.IsNullOrEmpty(ImageUrl))
			{
				await ParentViewModel.OpenImageAsync(ImageUrl, Question.HiddenDetail);
			}
		}

		/// <summary>
		/// Tapping the button that is already selected clears the answer. For example, with true
		/// set, BooleanAnswerToggle(true) gives null and BooleanAnswerToggle(false) gives false.
		/// Taps are ignored when read-only.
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

		/// <summary>
		/// Only Dropdown questions react. Other types do nothing.
		/// </summary>
		public async void ChangeSelection()
		{
			switch (this.QuestionType)
			{
				case QuestionTypes.Dropdown:

					{
						if (!IsReadOnly)
						{
							if (SelectionOptions != null && SelectionOptions.Any())
							{
								// The picker gets options sorted by Sequence, and the returned
								// index points into this sorted list, not into SelectionOptions.
								// For example, with Sequences 2 and 1, index 0 is the option with
								// Sequence 1.
								var options = SelectionOptions.OrderBy(o => o.Sequence).ToList();
								var displayTexts = options.Select(o => o.Display).ToList();
								
								var selectedValue = await ParentViewModel.ChangeSelectionAsync(displayTexts, TextAnswer);

								if (selectedValue != null)
								{
									// ElementAtOrDefault returns null for an index outside the
									// list, which leaves the answer unchanged.
									var selectedOption = options.ElementAtOrDefault(selectedValue.Value);

									if (selectedOption != null)
									{
										SelectionAnswer = selectedOption.Id;
										TextAnswer = selectedOption.Display;
										SelectionAnswerValue = selectedOption.Value;
									}

									// The total is recalculated whenever the picker returns a
									// value, even one that matched no option. A null return means
									// nothing changed, so no recalculation.
									ParentViewModel.CalculateTotalScore();
								}
							}
						}
					}

					break;
			}
		}

		public async void AddImage()
		{
			if (!IsReadOnly)
			{
				// Passes the collection itself so the parent can add the new photo to it.
				await ParentViewModel.AddImageAsync(ImageAnswers);
			}
		}

		public async void EditImage(ImageTaskItemViewModel selectedImage)
		{
			if (selectedImage != null)
			{
				if (!IsReadOnly)
				{
					await ParentViewModel.EditImageAsync(ImageAnswers, selectedImage);
				}
				else
				{
                    // Read-only items can still view a photo, using its online URL.
                    await ParentViewModel.OpenImageAsync(selectedImage.OnlineUrl, null);
				}
			}
		}

		/// <summary>
		/// Returns true when the current answer differs from Entry. Label and Photo fall through
		/// with isUnchanged left true, so they never report a change.
		/// </summary>
		public bool IsChanged()
		{
			var isUnchanged = true;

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

					isUnchanged = NumericAnswer == (Entry?.NumericAnswer ?? 0);

					break;

				case QuestionTypes.Dropdown:

					// Nullable comparison: no current selection and no saved SelectionId count as
					// unchanged.
					isUnchanged = SelectionAnswer == Entry?.SelectionId;

					break;

				case QuestionTypes.Listing:

					// An empty current list matches a null Entry, null Products or an empty saved
					// list.
					if (ListAnswers.Count == 0)
					{
						isUnchanged = Entry == null || Entry.Products == null || Entry.Products.Count == 0;
					}
					else
					{
						// Products are compared with ==: the counts must match and every current
						// product must appear in the saved list.
						isUnchanged = Entry?.Products != null && ListAnswers.Count == Entry.Products.Count && ListAnswers.All(p1 => Entry.Products.Any(p2 => p1 == p2));
					}

					break;

				case QuestionTypes.TakePhoto:

					if (ImageAnswers.Count == 0)
					{
						isUnchanged = Entry == null || Entry.PhotoUrls == null || Entry.PhotoUrls.Count == 0;
					}
					else
					{
						// The counts must match, and photos match when both the local and the online URL are equal.
						isUnchanged = Entry?.PhotoUrls != null && ImageAnswers.Count == Entry.PhotoUrls.Count && ImageAnswers.All(id1 => Entry.PhotoUrls.Any(id2 => id1.LocalUrl == id2.LocalUrl && id1.OnlineUrl == id2.OnlineUrl));
					}

					break;
			}

			return !isUnchanged;
		}
		/// <summary>
		/// Builds a new entry each call. Label and Photo questions carry only the question id and
		/// type.
		/// </summary>
		public PromoQuestionEntry ToEntry()
		{
			var entry = new PromoQuestionEntry()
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

				case QuestionTypes.Dropdown:

					entry.SelectionId = SelectionAnswer;

					break;

				case QuestionTypes.Listing:

					// Assigns ListAnswers itself, not a copy, so later edits to ListAnswers also
					// show in this entry.
					entry.Products = ListAnswers;

					break;

				case QuestionTypes.TakePhoto:

					// Converts each photo with ToPhotoUrl, and gives an empty list rather than
					// null when there are no photos.
					entry.PhotoUrls = this.ImageAnswers != null && this.ImageAnswers.Any() ? this.ImageAnswers.Select(i => i.ToPhotoUrl()).ToList() : new List<PhotoUrl>() ;

					break;
			}

			return entry;
		}
		#endregion
	}
}
