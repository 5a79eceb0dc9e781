// Stand-in for MvvmCross (MvvmCross.ViewModels): the observable collection the core builds lists with.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MvvmCross.ViewModels
{
    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        public MvxObservableCollection(IEnumerable<T> items) : base(items)
        {
        }
    }
}
