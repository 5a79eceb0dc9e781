/*
 * Base for services that notify bindings of property changes through MvvmCross. Its helpers assign
 * a backing field only when the default equality comparer sees a different value, raising
 * PropertyChanging before the assignment and PropertyChanged after it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MvvmCross.ViewModels;

namespace Synergy.Base.Core.Services
{
    public class BaseService : MvxNotifyPropertyChanged
    {
        protected TRet SetAndRaisePropertyIfChanged<TRet>(ref TRet backingField, TRet newValue,
            [CallerMemberName] string propertyName = null)
        {
            if (!EqualityComparer<TRet>.Default.Equals(backingField, newValue))
            {
                RaisePropertyChanging(newValue, propertyName);
                backingField = newValue;
                RaisePropertyChanged(propertyName);
            }

            return newValue;
        }

        /// <summary>
        /// Runs action after PropertyChanged, and only when the value actually changed; both
        /// overloads return newValue whether or not it changed.
        /// </summary>
        protected TRet SetAndRaisePropertyIfChanged<TRet>(ref TRet backingField, TRet newValue, Action action,
            [CallerMemberName] string propertyName = null)
        {
            if (!EqualityComparer<TRet>.Default.Equals(backingField, newValue))
            {
                RaisePropertyChanging(newValue, propertyName);
                backingField = newValue;
                RaisePropertyChanged(propertyName);
                action();
            }

            return newValue;
        }
    }
}
