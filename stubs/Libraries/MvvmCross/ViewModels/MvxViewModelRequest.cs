// Stand-in for MvvmCross (MvvmCross.ViewModels): what navigation hands to the presenter, and the
// presentation hints it passes on.
using System;
using System.Collections.Generic;

namespace MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public Type ViewModelType { get; set; }

        public IDictionary<string, string> PresentationValues { get; set; }

        public IDictionary<string, string> ParameterValues { get; set; }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModel)
        {
            ViewModelInstance = viewModel;
            ViewModelType = viewModel.GetType();
        }

        public IMvxViewModel ViewModelInstance { get; set; }
    }

    public class MvxPresentationHint
    {
    }
}
