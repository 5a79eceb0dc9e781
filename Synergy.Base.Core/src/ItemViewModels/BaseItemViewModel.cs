/*
 * Base class for list-item view models. Its setters write a backing field only when the new value
 * differs, then raise a property-change notification through MvvmCross. It also creates commands
 * lazily and caches them in fields owned by the derived class. Derived properties pass their own
 * field by ref to the setter, and command properties call CreateCommand on every get.
 */
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using MvvmCross.Commands;

namespace Synergy.Base.Core.ItemViewModels
{
    public class BaseItemViewModel : MvxNotifyPropertyChanged
    {
        public BaseItemViewModel()
        {
        }

        /// <summary>
        /// Compares with the default equality comparer, so assigning an equal value writes nothing
        /// and notifies nothing. The property name comes from CallerMemberName, which names the
        /// calling property. Returns newValue whether or not it changed.
        /// </summary>
        protected TRet SetAndRaisePropertyIfChanged<TRet>(ref TRet backingField, TRet newValue,
         [CallerMemberName]string propertyName = null)
        {
            if (!EqualityComparer<TRet>.Default.Equals(backingField, newValue))
            {
                RaisePropertyChanging(propertyName, "SetAndRaisePropertyIfChanged");
                backingField = newValue;
                RaisePropertyChanged(propertyName);
            }
            return newValue;
        }
        /// <summary>
        /// Works like the two-argument form, but runs action after the changed notification. The
        /// action runs only when the value actually changed, which lets a caller also notify
        /// dependent computed properties.
        /// </summary>
        protected TRet SetAndRaisePropertyIfChanged<TRet>(ref TRet backingField, TRet newValue, Action action,
         [CallerMemberName]string propertyName = null)
        {
            if (!EqualityComparer<TRet>.Default.Equals(backingField, newValue))
            {
                RaisePropertyChanging(propertyName, "SetAndRaisePropertyIfChanged");
                backingField = newValue;
                RaisePropertyChanged(propertyName);
                action();
            }
            return newValue;
        }
        
        /// <summary>
        /// The command is built on the first get only; later gets return the same instance, so a
        /// bound view keeps one command object.
        /// </summary>
        protected ICommand CreateCommand(ref ICommand backingField, Action action)
        {
            if (backingField == null)
                backingField = new MvxCommand(action);

            return backingField;
        }

        protected ICommand CreateCommand<T>(ref ICommand backingField, Action<T> action)
        {
            if (backingField == null)
                backingField = new MvxCommand<T>(action);

            return backingField;
        }
    }
}
