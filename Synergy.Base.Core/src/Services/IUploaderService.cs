/*
 * Declares the uploader's view of entries. It returns the current entry queue and the error
 * entries, and starts uploading a project's queue in the background, with skipFailedEntries true
 * by default.
 */
using Synergy.Base.Core.Models.Entries;
using System.Collections.Generic;

namespace Synergy.Base.Core.Services
{
    public interface IUploaderService
    {
        List<EntryGeneric> GetCurrentEntryQueue();
        
        List<EntryGeneric> GetErrorEntries();

        void UploadQueueEntriesInBackground(long projectId, bool skipFailedEntries = true);
    }
}
