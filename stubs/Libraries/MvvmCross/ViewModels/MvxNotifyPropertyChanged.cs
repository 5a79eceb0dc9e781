// Stand-in for MvvmCross (MvvmCross.ViewModels): change notification base of view models, item view
// models and services. PropertyChanged is raised on the calling thread; "" means all properties.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Base;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : MvxMainThreadDispatchingObject, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property) =>
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);

        public virtual Task RaisePropertyChanged([CallerMemberName] string whichProperty = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(whichProperty));
            return Task.CompletedTask;
        }

        /// <summary>
        /// No PropertyChanging notice is raised; true means the change goes ahead.
        /// </summary>
        public bool RaisePropertyChanging<T>(T newValue, [CallerMemberName] string whichProperty = "") => true;
    }
}
