using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Synergy.Base.Core;
using Synergy.Base.Core.ViewModels;

namespace Synergy.Example
{
    /// <summary>
    /// The screen of the console host. Shows each view model that navigation presents as text,
    /// drives its lifecycle as Synergy.Base.Droid's BaseView does, and takes what a user does as typed lines.
    /// Generic: everything is read from the shown view model by reflection.
    /// </summary>
    public class ConsolePresenter : IMvxViewPresenter
    {
        public const string Help =
            "set Prop value | set List[i].Prop value | run Command | run Command List[i] | run List[i].Command | back | show | quit | help";

        private readonly List<IMvxViewModel> _stack = new List<IMvxViewModel>();
        private DateTime _lastActivity = DateTime.UtcNow;
        private int _showing;

        public IMvxViewModel Current { get { lock (_stack) return _stack.LastOrDefault(); } }

        public IReadOnlyList<IMvxViewModel> Stack { get { lock (_stack) return _stack.ToList(); } }

        public async Task<bool> Show(MvxViewModelRequest request)
        {
            var viewModel = ((MvxViewModelInstanceRequest)request).ViewModelInstance;
            Touch(1);
            try
            {
                // The screen is drawn once the view model has loaded.
                if (viewModel.InitializeTask != null)
                {
                    await viewModel.InitializeTask;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[error] {viewModel.GetType().Name}.Initialize: {ex.Message}");
            }

            // Only the presence of the "ClearStack" key counts, as in Synergy.Base.Droid's BaseViewPresenter.
            var isClearStack = request.PresentationValues?.ContainsKey(PresentationValues.ClearStack) == true;
            IMvxViewModel previous;
            List<IMvxViewModel> dropped;
            lock (_stack)
            {
                previous = _stack.LastOrDefault();
                dropped = isClearStack ? _stack.AsEnumerable().Reverse().ToList() : new List<IMvxViewModel>();
                _stack.RemoveAll(dropped.Contains);
                _stack.Add(viewModel);
            }

            // The order of an activity started over another: the old one pauses, the new one is
            // created and resumed, then the old one stops (and is destroyed with a cleared stack).
            previous?.ViewDisappearing();
            Appear(viewModel, true);
            if (previous != null)
            {
                Disappeared(previous);
            }

            dropped.ForEach(vm => vm.ViewDestroy(true));
            Touch(-1);
            return true;
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            return Task.FromResult(true);
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            bool isTop;
            lock (_stack)
            {
                isTop = _stack.LastOrDefault() == viewModel;
                if (!_stack.Remove(viewModel))
                {
                    return Task.FromResult(false);
                }
            }

            if (isTop)
            {
                viewModel.ViewDisappearing();
                var under = Current;
                if (under != null)
                {
                    Appear(under, false);
                }
                Disappeared(viewModel);
            }

            viewModel.ViewDestroy(true);
            Touch(0);
            return Task.FromResult(true);
        }

        /// <summary>
        /// The back key: the view model gets the first chance, as in BaseView.OnBackPressed; if it
        /// does not handle it, the screen is finished.
        /// </summary>
        public void Back()
        {
            var viewModel = Current;
            if (viewModel != null && (viewModel as BaseViewModel)?.OnBack() != true)
            {
                Close(viewModel);
            }
        }

        private void Appear(IMvxViewModel viewModel, bool isCreated)
        {
            if (isCreated)
            {
                viewModel.ViewCreated();
            }

            viewModel.ViewAppearing();
            viewModel.ViewAppeared();

            // The options menu is built once the activity is shown (BaseView.OnCreateOptionsMenu).
            if (isCreated && viewModel is BaseViewModel baseViewModel)
            {
                baseViewModel.ClearMenuItems();
                baseViewModel.CreateMenuItems();
                for (var i = 0; i < (baseViewModel.MenuItems?.Count ?? 0); i++)
                {
                    baseViewModel.MenuItems[i].Id = i;
                }
            }

            Print(viewModel);
            if (viewModel is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += OnPropertyChanged;
            }
        }

        private void Disappeared(IMvxViewModel viewModel)
        {
            if (viewModel is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnPropertyChanged;
            }

            viewModel.ViewDisappeared();
        }

        /// <summary>
        /// Like a bound view, the shown screen reflects each change of a value or of a list.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Touch(0);
            var property = Properties(sender).FirstOrDefault(p => p.Name == e.PropertyName);
            if (property != null && sender == Current && (IsSimple(property.PropertyType) || IsList(property.PropertyType)))
            {
                var value = Read(property, sender);
                Console.WriteLine(IsSimple(property.PropertyType)
                    ? $"  ~ {property.Name}: {Format(value)}"
                    : $"  ~ {property.Name}: {(value as IEnumerable)?.Cast<object>().Count() ?? 0} items");
            }
        }

        private void Touch(int showing)
        {
            lock (_stack)
            {
                _showing += showing;
                _lastActivity = DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Waits until nothing has been shown or changed on screen for the quiet time.
        /// </summary>
        public async Task SettleAsync(int quietMilliseconds = 1000, int maxMilliseconds = 30000)
        {
            var start = DateTime.UtcNow;
            while ((DateTime.UtcNow - start).TotalMilliseconds < maxMilliseconds)
            {
                lock (_stack)
                {
                    if (_showing == 0 && (DateTime.UtcNow - _lastActivity).TotalMilliseconds >= quietMilliseconds)
                    {
                        return;
                    }
                }

                await Task.Delay(100);
            }
        }

        public void Print(object viewModel = null)
        {
            viewModel = viewModel ?? Current;
            if (viewModel == null)
            {
                Console.WriteLine("(no screen)");
                return;
            }

            var text = new StringBuilder();
            var title = (viewModel as BaseViewModel)?.Title;
            text.AppendLine($"=== {(string.IsNullOrEmpty(title) ? string.Empty : title + " ")}[{viewModel.GetType().Name}] ===");
            foreach (var property in Properties(viewModel).Where(p => IsSimple(p.PropertyType)))
            {
                text.AppendLine($"  {property.Name}: {Format(Read(property, viewModel))}");
            }

            foreach (var property in Properties(viewModel).Where(p => IsList(p.PropertyType)))
            {
                var items = (Read(property, viewModel) as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                text.AppendLine($"  {property.Name}: {items.Count} items");
                for (var i = 0; i < items.Count; i++)
                {
                    text.AppendLine($"    [{i}] {Describe(items[i])}");
                }
            }

            text.AppendLine($"  commands: {string.Join(", ", Commands(viewModel))}");
            Console.Write(text.ToString());
        }

        private static string Describe(object item)
        {
            if (item == null || IsSimple(item.GetType()))
            {
                return Format(item);
            }

            // A group of a grouped list: its header, then its rows (List[i].Header, List[i][j]).
            if (item is IEnumerable group)
            {
                return string.Join("\n      ", Properties(item).Where(p => !IsSimple(p.PropertyType)).Select(p => $"{p.Name}: {Describe(Read(p, item))}")
                    .Concat(group.Cast<object>().Select((row, j) => $"[{j}] {Describe(row)}")));
            }

            var values = Properties(item).Where(p => IsSimple(p.PropertyType)).Select(p => $"{p.Name}={Format(Read(p, item))}");
            var commands = Commands(item).ToList();
            return string.Join(", ", values) + (commands.Any() ? " | commands: " + string.Join(", ", commands) : string.Empty);
        }

        /// <summary>
        /// Runs one typed line; false when the line asks to quit.
        /// </summary>
        public bool Execute(string line)
        {
            var words = (line ?? string.Empty).Trim().Split(new[] { ' ' }, 3);
            try
            {
                switch (words[0])
                {
                    case "":
                        break;
                    case "set" when words.Length >= 2:
                        Set(words[1], words.Length > 2 ? words[2] : string.Empty);
                        break;
                    case "run" when words.Length >= 2:
                        Run(words[1], words.Length > 2 ? words[2].Trim() : null);
                        break;
                    case "back":
                        Back();
                        break;
                    case "show":
                        Print();
                        break;
                    case "quit":
                        return false;
                    default:
                        Console.WriteLine(Help);
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[error] {(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).Message}");
            }

            return true;
        }

        /// <summary>
        /// Reads lines from standard input until quit, the end of the input or the last screen is
        /// closed, letting the screen settle after each: the quiet time counts from the line, so
        /// what the line starts a moment later is waited for. A line typed while a dialog waits
        /// answers the dialog (ConsoleUserDialogs.ReadLine).
        /// </summary>
        public async Task RunAsync()
        {
            await SettleAsync();
            Console.WriteLine($"Type a line ({Help})");
            string line;
            while ((line = ConsoleUserDialogs.ReadLine()) != null)
            {
                if (Console.IsInputRedirected && line.Length > 0)
                {
                    Console.WriteLine($"> {line}");
                }

                Touch(0);
                if (!Execute(line))
                {
                    return;
                }

                await SettleAsync();
                if (Current == null)
                {
                    Console.WriteLine("(the last screen was closed)");
                    return;
                }
            }
        }

        private void Set(string path, string text)
        {
            var target = Target(path, out var name);
            var property = Property(target, name);
            property = property.DeclaringType.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) ?? property;
            property.SetValue(target, ConvertTo(text, property.PropertyType));
        }

        private void Run(string path, string argument)
        {
            var target = Target(path, out var name);

            // What the platform's view calls on the view model itself with a text, such as the
            // scanner's BarcodeReceived(code), runs with the typed text.
            var method = target.GetType().GetMethod(name, new[] { typeof(string) });
            if (method != null && Properties(target).All(p => p.Name != name))
            {
                method.Invoke(target, new object[] { argument });
                return;
            }

            var command = Property(target, name).GetValue(target) as ICommand
                ?? throw new ArgumentException($"{name} is not a command");

            // The parameter is a list item (or any value on the screen); anything else is passed
            // as the typed text.
            object parameter = argument;
            if (argument != null)
            {
                try
                {
                    parameter = Walk(Current, argument);
                }
                catch (ArgumentException)
                {
                }
            }

            if (!command.CanExecute(parameter))
            {
                Console.WriteLine($"[{name} can't run now]");
                return;
            }

            command.Execute(parameter);
        }

        private object Target(string path, out string name)
        {
            var viewModel = Current ?? throw new ArgumentException("no screen");
            var dot = path.LastIndexOf('.');
            name = path.Substring(dot + 1);
            return dot < 0 ? viewModel : Walk(viewModel, path.Substring(0, dot));
        }

        private static object Walk(object value, string path)
        {
            foreach (var segment in path.Split('.'))
            {
                // A list of lists (a grouped list) takes one index per level: Outlets[0][1].
                var match = Regex.Match(segment, @"^(\w+)(?:\[(\d+)\])*$");
                if (!match.Success || value == null)
                {
                    throw new ArgumentException($"can't find {path}");
                }

                value = Property(value, match.Groups[1].Value).GetValue(value);
                foreach (Capture capture in match.Groups[2].Captures)
                {
                    var items = (value as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                    var index = int.Parse(capture.Value);
                    value = index < items.Count ? items[index] : throw new ArgumentException($"{segment}: no such item");
                }
            }

            return value;
        }

        private static PropertyInfo Property(object target, string name)
        {
            return Properties(target).FirstOrDefault(p => p.Name == name)
                ?? throw new ArgumentException($"{target.GetType().Name} has no {name}");
        }

        /// <summary>
        /// The view model's own properties: those of the framework's base classes are left out.
        /// </summary>
        private static IEnumerable<PropertyInfo> Properties(object target)
        {
            return target.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType?.Namespace?.StartsWith("MvvmCross") != true)
                .GroupBy(p => p.Name)
                .Select(g => g.First());
        }

        private static IEnumerable<string> Commands(object target)
        {
            return Properties(target).Where(p => typeof(ICommand).IsAssignableFrom(p.PropertyType)).Select(p => p.Name);
        }

        private static object Read(PropertyInfo property, object target)
        {
            try
            {
                return property.GetValue(target);
            }
            catch (Exception)
            {
                return "?";
            }
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid);
        }

        private static bool IsList(Type type)
        {
            return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type);
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case DateTime date:
                    return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The typed text as the property's type: string, numbers, bool, DateTime, enums and
        /// their nullable forms; "null" (or nothing, for a nullable value) gives null.
        /// </summary>
        private static object ConvertTo(string text, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if ((text == "null" && (!type.IsValueType || underlying != null)) || (underlying != null && text.Length == 0))
            {
                return null;
            }

            type = underlying ?? type;
            if (type == typeof(string))
            {
                return text;
            }

            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }

            if (type == typeof(DateTime))
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            }

            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
