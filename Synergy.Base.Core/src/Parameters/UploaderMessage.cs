/*
 * MvvmCross messenger message about uploads. It carries the entries being uploaded now and those
 * uploaded before, each grouped under one TaskTypes key.
 */
using System.Linq;
using MvvmCross.Plugin.Messenger;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Entries;

namespace Synergy.Base.Core.Parameters
{
    public class UploaderMessage : MvxMessage
    {
        /// <summary>
        /// This constructor leaves both groupings null, so subscribers must check them before use.
        /// </summary>
        public UploaderMessage(object sender) : base(sender)
        {
        }

        public IGrouping<TaskTypes, EntryGeneric> CurentlyUploadingEntries { get; private set; }
        public IGrouping<TaskTypes, EntryGeneric> PreviousUploadedEntries { get; private set; }

        public UploaderMessage(object sender, IGrouping<TaskTypes, EntryGeneric> curentlyUploadingEntries, IGrouping<TaskTypes, EntryGeneric> previousUploadedEntries)
            : base(sender)
        {
            CurentlyUploadingEntries = curentlyUploadingEntries;
            PreviousUploadedEntries = previousUploadedEntries;
        }
    }
}
