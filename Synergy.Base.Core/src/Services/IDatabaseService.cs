/*
 * Declares the data-access contract over LiteDB: one shared database plus per-project databases,
 * with typed collections for any ILiteObject model and methods to query, count, take min and max,
 * insert, upsert, replace, delete and cache documents. Every method except GetSharedDatabase,
 * GetSharedCollection and DeleteDatabases takes a string project id first, so each call names the
 * project store it works on. Project ids are strings here, while the other service interfaces pass
 * long ids, so callers convert before calling. Many overloads also take a string key alongside the
 * type parameter.
 */
using LiteDB;
using System.Collections.Generic;
using System.ComponentModel;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public interface IDatabaseService : INotifyPropertyChanged
    {
        #region Databases
        /// <summary>
        /// The shared database takes no project id; the project database is requested per id.
        /// </summary>
        LiteDatabase GetSharedDatabase();
        LiteDatabase GetProjectDatabase(string projectId);
        #endregion

        #region Collections
        /// <summary>
        /// Every collection method constrains T to ILiteObject, so only model types implementing it
        /// can be stored or read through this interface.
        /// </summary>
        ILiteCollection<T> GetSharedCollection<T>() where T : ILiteObject;
        ILiteCollection<T> GetProjectCollection<T>(string projectId) where T : ILiteObject;
        ILiteCollection<T> GetProjectCollection<T>(string projectId, string key) where T : ILiteObject;
        #endregion

        #region Retrieving Data
        /// <summary>
        /// Exist and ExistById report presence as a bool, which lets a caller check without loading
        /// the document through GetOne or GetById.
        /// </summary>
        bool Exist<T>(string projectId, Query query) where T : ILiteObject;
        bool Exist<T>(string projectId, string key, Query query) where T : ILiteObject;

        /// <summary>
        /// ExistById and GetById come in int, long and string id overloads, so a caller passes a
        /// model's id in its own type without converting it.
        /// </summary>
        bool ExistById<T>(string projectId, int id) where T : ILiteObject;
        bool ExistById<T>(string projectId, long id) where T : ILiteObject;
        bool ExistById<T>(string projectId, string id) where T : ILiteObject;

        List<T> GetAll<T>(string projectId) where T : ILiteObject;
        List<T> Get<T>(string projectId, Query query) where T : ILiteObject;
        List<T> Get<T>(string projectId, string key, Query query) where T : ILiteObject;

        T GetOne<T>(string projectId, Query query) where T : ILiteObject;
        T GetOne<T>(string projectId, string key, Query query) where T : ILiteObject;

        T GetById<T>(string projectId, int id) where T : ILiteObject;
        T GetById<T>(string projectId, long id) where T : ILiteObject;
        T GetById<T>(string projectId, string id) where T : ILiteObject;
        T GetById<T>(string projectId, string key, string id) where T : ILiteObject;

        int CountAll<T>(string projectId) where T : ILiteObject;
        int Count<T>(string projectId, Query query) where T : ILiteObject;

        /// <summary>
        /// The field is named by a string, and the result type RT is a second type argument. The
        /// compiler cannot check either against the stored field, so the caller must pick an RT
        /// that matches it.
        /// </summary>
        RT Max<T, RT>(string projectId, string fieldName) where T : ILiteObject;
        RT Min<T, RT>(string projectId, string fieldName) where T : ILiteObject;
        #endregion

        #region Saving or Updating Data
        void InsertBulk<T>(string projectId, IEnumerable<T> docs) where T : ILiteObject;
        void UpsertBulk<T>(string projectId, IEnumerable<T> docs) where T : ILiteObject;
        void UpsertBulk<T>(string projectId, string key, IEnumerable<T> docs) where T : ILiteObject;
        void Upsert<T>(string projectId, T doc) where T : ILiteObject;
        void Upsert<T>(string projectId, string key, T doc) where T : ILiteObject;
        void ReplaceBulk<T>(string projectId, IEnumerable<T> docs) where T : ILiteObject;
        /// <summary>
        /// This form takes the old and new documents as two separate sequences, unlike the
        /// single-sequence form above it.
        /// </summary>
        void ReplaceBulk<T>(string projectId, IEnumerable<T> existingDocs, IEnumerable<T> replaceDocs) where T : ILiteObject;
        void ReplaceBulk<T>(string projectId, string key, IEnumerable<T> docs) where T : ILiteObject;
        void ReplaceBulk<T>(string projectId, string key, IEnumerable<T> existingDocs, IEnumerable<T> replaceDocs) where T : ILiteObject;
        #endregion

        #region Removing Data
        void DeleteAll<T>(string projectId) where T : ILiteObject;
        void DeleteAll<T>(string projectId, string key) where T : ILiteObject;
        void Delete<T>(string projectId, string key, Query query) where T : ILiteObject;
        void Delete<T>(string projectId, Query query) where T : ILiteObject;
        void Delete<T>(string projectId, IEnumerable<T> deleteDocs) where T : ILiteObject;
        void Delete<T>(string projectId, string key, IEnumerable<T> deleteDocs) where T : ILiteObject;
        /// <summary>
        /// DeleteDatabases has no parameter, so a caller cannot narrow it to one project the way
        /// DeleteProjectDatabases can.
        /// </summary>
        void DeleteDatabases();
        void DeleteProjectDatabases(string projectId);
        #endregion

        #region Caching Methods
        /// <summary>
        /// Cache takes the locally held items as well as the fetched ones, so the caller must read
        /// the local set before calling it.
        /// </summary>
        void Cache<T>(string projectId, IEnumerable<T> localItems, IEnumerable<T> fetchedItems) where T : ILiteObject;
        #endregion
    }
}
