/*
 * Keeps the members that MvvmCross bindings reach only through reflection by naming them in
 * ordinary code, so the Xamarin linker does not strip them. Each method touches the events,
 * properties and constructors that bindings use on one widget, collection, command, activity or
 * MvvmCross type. Only the references matter; nothing in the code here calls these methods, and
 * their effects are never relied on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;

using Android.App;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

using Java.Lang;

using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

using AndroidX.RecyclerView.Widget;

namespace Synergy.Base.Droid
{
    /// <summary>
    /// Preserve with AllMembers stops the linker from removing this class or its methods, and
    /// through them everything they reference.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class LinkerPleaseInclude
    {
        //Widget
        public void Include(Button button)
        {
            // Subscribing to Click and reading and writing Text keeps the members used by Click
            // and Text bindings.
            button.Click += (s, e) => button.Text = $"{button.Text}";
        }

        public void Include(CheckBox checkBox)
        {
            // References CheckedChange and both the getter and the setter of Checked, which
            // two-way binding needs.
            checkBox.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args)
            {
                checkBox.Checked = !checkBox.Checked;
            };
        }

        public void Include(Switch @switch)
        {
            @switch.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args)
            {
                @switch.Checked = !@switch.Checked;
            };
        }

        public void Include(View view)
        {
            view.Click += (s, e) => view.ContentDescription = $"{view.ContentDescription}";
        }

        public void Include(TextView text)
        {
            // AfterTextChanged is the event two-way text binding listens to; the assignment keeps
            // the Text setter.
            text.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs args)
            {
                text.Text = $"{text.Text}";
            };
            // Keeps both accessors of Hint so that it can be bound.
            text.Hint = $"{text.Hint}";
        }

        public void Include(CheckedTextView text)
        {
            text.AfterTextChanged += delegate (object sender, Android.Text.AfterTextChangedEventArgs args)
            {
                text.Text = $"{text.Text}";
            };
            text.Hint = $"{text.Hint}";
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += delegate
            {
                cb.Checked = !cb.Checked;
            };
        }

        public void Include(SeekBar sb)
        {
            sb.ProgressChanged += delegate (object sender, SeekBar.ProgressChangedEventArgs args)
            {
                // References ProgressChanged and both accessors of Progress.
                sb.Progress = sb.Progress + 1;
            };
        }

        public void Include(ProgressBar pb)
        {
            pb.Progress = pb.Progress + 1;
            // Keeps Max as well as Progress, since both can be bound.
            pb.Max = pb.Max + 1;
        }

        public void Include(RadioGroup radioGroup)
        {
            radioGroup.CheckedChange += delegate (object sender, RadioGroup.CheckedChangeEventArgs args)
             {
                 // Keeps Check and the CheckedId property of the event arguments.
                 radioGroup.Check(args.CheckedId);
             };
        }

        public void Include(RadioButton radioButton)
        {
            radioButton.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs args)
            {
                radioButton.Checked = args.IsChecked;
            };
        }

        public void Include(RatingBar ratingBar)
        {
            ratingBar.RatingBarChange += delegate (object sender, RatingBar.RatingBarChangeEventArgs args)
            {
                ratingBar.Rating = 0 + ratingBar.Rating;
            };
        }

        public void Include(ITextWatcher tw)
        {
            // Null and zero arguments are enough to reference both ITextWatcher methods.
            tw.AfterTextChanged(null);
            tw.BeforeTextChanged(null, 0, 0, 0);
        }

        //Activities
        public void Include(Activity act)
        {
            act.Title = $"{act.Title}";
        }

        //Collections
        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += delegate (object s, NotifyCollectionChangedEventArgs e)
            {
                // Interpolating each event argument property keeps all of them.
                var test = $"{e.Action}{e.NewItems}{e.NewStartingIndex}{e.OldItems}{e.OldStartingIndex}";
            };
        }

        public void Include(ICommand command)
        {
            command.CanExecuteChanged += (s, e) =>
            {
                // Keeps CanExecute, Execute and CanExecuteChanged, which command bindings use.
                if (command.CanExecute(null))
                    command.Execute(null);
            };
        }

        public void Include(MvxPropertyInjector injector)
        {
            // Assigning to the parameter references the constructor; the new instance is
            // discarded.
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += delegate (object sender, PropertyChangedEventArgs e)
            {
                // Reading PropertyName keeps it for binding updates.
                var test = e.PropertyName;
            };
        }

        public void Include(MvxTaskBasedBindingContext context)
        {
            context.Dispose();
            // Keeps both the parameterless constructor and Dispose.
            new MvxTaskBasedBindingContext().Dispose();
        }

        public void Include(MvxNavigationService service, IMvxViewModelLoader loader)
        {
            // References the constructor that takes a view model loader.
            service = new MvxNavigationService(null, loader);
        }

        public void Include(ConsoleColor color)
        {
            // Keeps the Console write methods and the ForegroundColor accessors.
            Console.Write("");
            Console.WriteLine("");
            color = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.DarkGray;
        }

        public void Include(RecyclerView.ViewHolder vh, MvxRecyclerView list)
        {
            // Keeps the click and long-click events of a recycler item view together with
            // ItemsSource and Click on MvxRecyclerView.
            vh.ItemView.Click += delegate { };
            vh.ItemView.LongClick += delegate { };
            list.ItemsSource = null;
            list.Click += delegate { };
        }
    }
}
