/*
 * Wraps LiteDB files under the user's documents folder: one shared database at the root and one
 * database per project in a subfolder named by the project id. At most one project database is
 * open at a time, so asking for another project disposes the current one and opens the new file.
 * Every open goes through GetOrCreateDatabaseIfNeeded, which also ensures the indexes that
 * ILiteObject types declare. Reads that throw empty the failing collection, report the error and
 * return null or default. The Replace and Cache methods reconcile stored documents with a new set
 * by id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Reflection;
using LiteDB;
using Microsoft.AppCenter.Crashes;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Services
{
    public class DatabaseService : BaseService, IDatabaseService
    {
        private const string DB_FILENAME = "LiteCache.db";
        // LiteDB 5 keeps writes not yet checkpointed in this file beside the database; left behind,
        // they are read back into the next database file of that name.
        private const string DB_LOG_FILENAME = "LiteCache-log.db";
        /// <summary>
        /// Opened lazily and kept open until DeleteDatabases disposes it.
        /// </summary>
        private LiteDatabase SharedDatabase { get; set; }
        /// <summary>
        /// The single open project database. ProjectId records which project it belongs to, and
        /// GetOrCreateDatabaseIfNeeded changes both together.
        /// </summary>
        private LiteDatabase ProjectDatabase { get; set; }
        private string ProjectId { get; set; }

        public DatabaseService()
        {
            // Opens the shared database at construction, so its file and indexes exist before
            // first use.
            GetOrCreateDatabaseIfNeeded();
        }

        public LiteDatabase GetSharedDatabase()
        {
            return GetOrCreateDatabaseIfNeeded();
        }

        public LiteDatabase GetProjectDatabase(string projectId)
        {
            return GetOrCreateDatabaseIfNeeded(projectId);
        }

        public ILiteCollection<T> GetSharedCollection<T>() where T : ILiteObject
        {
            var db = GetOrCreateDatabaseIfNeeded();
            return db.GetCollection<T>();
        }

        public ILiteCollection<T> GetProjectCollection<T>(string projectId) where T : ILiteObject
        {
            var db = GetOrCreateDatabaseIfNeeded(projectId);
            return db.GetCollection<T>();
        }

        public ILiteCollection<T> GetProjectCollection<T>(string projectId, string key) where T : ILiteObject
        {
            var collectionKey = GetCollectionKey<T>(key);
            var db = GetOrCreateDatabaseIfNeeded(projectId);
            return db.GetCollection<T>(collectionKey);
        }

        /// <summary>
        /// Keyed collections are named "{TypeName}_{key}", so a type named Foo with key "7" uses
        /// collection "Foo_7", separate from the unkeyed "Foo" collection.
        /// </summary>
        static string GetCollectionKey<T>(string key) where T : ILiteObject
        {
            return $@"{typeof(T).Name}_{key}";
        }

        public bool Exist<T>(string projectId, Query query) where T : ILiteObject
        {
            return GetProjectCollection<T>(projectId).Exists(query);
        }

        public bool Exist<T>(string projectId, string key, Query query) where T : ILiteObject
        {
            return GetProjectCollection<T>(projectId, key).Exists(query);
        }

        public bool ExistById<T>(string projectId, int id) where T : ILiteObject
        {
            return GetProjectCollection<T>(projectId).Exists(Query.EQ("_id", id));
        }

        public bool ExistById<T>(string projectId, long id) where T : ILiteObject
        {
            return GetProjectCollection<T>(projectId).Exists(Query.EQ("_id", id));
        }

        public bool ExistById<T>(string projectId, string id) where T : ILiteObject
        {
            return GetProjectCollection<T>(projectId).Exists(Query.EQ("_id", id));
        }

        public List<T> GetAll<T>(string projectId) where T : ILiteObject
        {
            // A failing read empties the whole collection, logs and reports the exception, and
            // returns null instead of an empty list, so callers must handle null.
            try
            {
                var items = GetProjectCollection<T>(projectId)
                    .FindAll()
                    .ToList();

                return items;
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId);
                return null;
            }
        }

        public List<T> Get<T>(string projectId, Query query) where T : ILiteObject
        {
            try
            {
                // Skip 0 with limit Int32.MaxValue returns every match.
                var items = GetProjectCollection<T>(projectId)
                    .Find(query, 0, Int32.MaxValue)
                    .ToList();

                return items;
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId);
                return null;
            }
        }

        public List<T> Get<T>(string projectId, string key, Query query) where T : ILiteObject
        {
            try
            {
                var items = GetProjectCollection<T>(projectId, key)
                    .Find(query, 0, Int32.MaxValue)
                    .ToList();

                return items;
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId, key);
                return null;
            }
        }

        public T GetOne<T>(string projectId, Query query) where T : ILiteObject
        {
            try
            {
                return GetProjectCollection<T>(projectId).FindOne(query);
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId);
                return default(T);
            }
        }
        public T GetOne<T>(string projectId, string key, Query query) where T : ILiteObject
        {
            try
            {
                return GetProjectCollection<T>(projectId, key).FindOne(query);
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId, key);
                return default(T);
            }
        }

        /// <summary>
        /// As with the other reads, an exception empties the collection and yields default(T),
        /// which is null for reference types. FindById also returns null when the id is absent.
        /// </summary>
        public T GetById<T>(string projectId, int id) where T : ILiteObject
        {
            try
            {
                return GetProjectCollection<T>(projectId).FindById(id);
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId);
                return default(T);
            }
        }

        public T GetById<T>(string projectId, long id) where T : ILiteObject
        {
            try
            {
                return GetProjectCollection<T>(projectId).FindById(id);
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId);
                return default(T);
            }
        }

        public T GetById<T>(string projectId, string id) where T : ILiteObject
        {
            try
            {
                return GetProjectCollection<T>(projectId).FindById(id);
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId);
                return default(T);
            }
        }

        public T GetById<T>(string projectId, string key, string id) where T : ILiteObject
        {
            try
            {
                return GetProjectCollection<T>(projectId, key).FindById(id);
            }
            catch (Exception ex)
            {
                DeleteCollectionFromDatabaseAndTrack<T>(ex, projectId, key);
                return default(T);
            }
        }

        public int CountAll<T>(string projectId) where T : ILiteObject
        {
            return GetProjectCollection<T>(projectId).Count();
        }

        public int Count<T>(string projectId, Query query) where T : ILiteObject
        {
            return GetProjectCollection<T>(projectId).Count(query);
        }

        /// <summary>
        /// RT must be the exact stored raw type, because the cast unboxes: an Int64 value read as
        /// int throws InvalidCastException. A null result or the MaxValue marker gives default(RT).
        /// </summary>
        public RT Max<T, RT>(string projectId, string fieldName) where T : ILiteObject
        {
            var result = default(RT);
            var max = GetProjectCollection<T>(projectId).Max(fieldName);
            if (max != null && !max.IsMaxValue)
            {
                result = (RT)max.RawValue;
            }

            return result;
        }

        /// <summary>
        /// Mirrors Max: a null result or the MinValue marker yields default(RT), and RT must match
        /// the stored raw type.
        /// </summary>
        public RT Min<T, RT>(string projectId, string fieldName) where T : ILiteObject
        {
            var result = default(RT);
            var min = GetProjectCollection<T>(projectId).Min(fieldName);
            if (min != null && !min.IsMinValue)
            {
                result = (RT)min.RawValue;
            }

            return result;
        }

        /// <summary>
        /// Null or empty input is a no-op. InsertBulk only adds documents, while UpsertBulk below
        /// inserts new ones or replaces existing ones by id.
        /// </summary>
        public void InsertBulk<T>(string projectId, IEnumerable<T> docs) where T : ILiteObject
        {
            if (docs != null && docs.Any())
            {
                GetProjectCollection<T>(projectId).InsertBulk(docs);
            }
        }

        public void UpsertBulk<T>(string projectId, IEnumerable<T> docs) where T : ILiteObject
        {
            if (docs != null && docs.Any())
            {
                GetProjectCollection<T>(projectId).Upsert(docs);
            }
        }

        public void UpsertBulk<T>(string projectId, string key, IEnumerable<T> docs) where T : ILiteObject
        {
            if (docs != null && docs.Any())
            {
                GetProjectCollection<T>(projectId, key).Upsert(docs);
            }
        }

        public void Upsert<T>(string projectId, T doc) where T : ILiteObject
        {
            if (doc != null)
            {
                GetProjectCollection<T>(projectId).Upsert(doc);
            }
        }

        public void Upsert<T>(string projectId, string key, T doc) where T : ILiteObject
        {
            if (doc != null)
            {
                GetProjectCollection<T>(projectId, key).Upsert(doc);
            }
        }

        /// <summary>
        /// Makes the collection hold exactly docs. It deletes every stored document whose _id is
        /// not among the new ids, then upserts docs. Stored ids 1, 2, 3 with docs 2 and 4 delete 1
        /// and 3, leaving 2 and 4. Null or empty docs delete everything.
        /// </summary>
        public void ReplaceBulk<T>(string projectId, IEnumerable<T> docs) where T : ILiteObject
        {
            var collection = GetProjectCollection<T>(projectId);
            if (docs != null && docs.Any())
            {
                var keys = docs.Select(x => new BsonValue(x.GetId())).ToArray();
                collection.DeleteMany(BsonExpression.Create("($._id IN @0) = false", new BsonArray(keys)));
                collection.Upsert(docs);
                return;
            }

            // Empty List - Delete All
            collection.DeleteAll();
        }

        /// <summary>
        /// Reconciles only against existingDocs. Ids in existingDocs but not in replaceDocs are
        /// deleted, then replaceDocs are upserted, and stored documents outside existingDocs stay.
        /// Existing 1, 2 with replace 2, 3 deletes 1 and leaves 2 and 3. Empty replaceDocs deletes
        /// just the existing ones.
        /// </summary>
        public void ReplaceBulk<T>(string projectId, IEnumerable<T> existingDocs, IEnumerable<T> replaceDocs) where T : ILiteObject
        {
            var collection = GetProjectCollection<T>(projectId);
            if (replaceDocs != null && replaceDocs.Any())
            {
                if (existingDocs != null && existingDocs.Any())
                {
                    var removeDocsFromExisting = existingDocs.Where(ed => !replaceDocs.Any(rd => rd.GetId() == ed.GetId()));
                    if (removeDocsFromExisting != null && removeDocsFromExisting.Any())
                    {
                        var removeIds = removeDocsFromExisting.Select(x => new BsonValue(x.GetId())).ToArray();
                        collection.DeleteMany(Query.In("_id", removeIds));
                    }
                }

                collection.Upsert(replaceDocs);
                return;
            }

            // Empty List - Delete Existing
            if (existingDocs != null && existingDocs.Any())
            {
                var deleteIds = existingDocs.Select(x => new BsonValue(x.GetId())).ToArray();
                collection.DeleteMany(Query.In("_id", deleteIds));
            }
        }

        /// <summary>
        /// Keyed form of the first ReplaceBulk; it acts on the "{TypeName}_{key}" collection with
        /// the same delete-then-upsert steps.
        /// </summary>
        public void ReplaceBulk<T>(string projectId, string key, IEnumerable<T> docs) where T : ILiteObject
        {
            var collection = GetProjectCollection<T>(projectId, key);
            if (docs != null && docs.Any())
            {
                var keys = docs.Select(x => new BsonValue(x.GetId())).ToArray();
                collection.DeleteMany(BsonExpression.Create("($._id IN @0) = false", new BsonArray(keys)));
                collection.Upsert(docs);
                return;
            }

            // Empty List - Delete All
            collection.DeleteAll();
        }

        /// <summary>
        /// Keyed form of the existing-versus-replace ReplaceBulk, with the same rules on the
        /// "{TypeName}_{key}" collection.
        /// </summary>
        public void ReplaceBulk<T>(string projectId, string key, IEnumerable<T> existingDocs, IEnumerable<T> replaceDocs) where T : ILiteObject
        {
            var collection = GetProjectCollection<T>(projectId, key);
            if (replaceDocs != null && replaceDocs.Any())
            {
                if (existingDocs != null && existingDocs.Any())
                {
                    var removeDocsFromExisting = existingDocs.Where(ed => !replaceDocs.Any(rd => rd.GetId() == ed.GetId()));
                    if (removeDocsFromExisting != null && removeDocsFromExisting.Any())
                    {
                        var removeIds = removeDocsFromExisting.Select(x => new BsonValue(x.GetId())).ToArray();
                        collection.DeleteMany(Query.In("_id", removeIds));
                    }
                }

                collection.Upsert(replaceDocs);
                return;
            }

            // Empty List - Delete Existing
            if (existingDocs != null && existingDocs.Any())
            {
                var deleteIds = existingDocs.Select(x => new BsonValue(x.GetId())).ToArray();
                collection.DeleteMany(Query.In("_id", deleteIds));
            }
        }

        public void DeleteAll<T>(string projectId) where T : ILiteObject
        {
            GetProjectCollection<T>(projectId).DeleteAll();
        }

        public void DeleteAll<T>(string projectId, string key) where T : ILiteObject
        {
            GetProjectCollection<T>(projectId, key).DeleteAll();
        }

        public void Delete<T>(string projectId, string key, Query query) where T : ILiteObject
        {
            var _ = GetProjectCollection<T>(projectId, key)
                .Find(query, 0, Int32.MaxValue)
                .ToList();

            DeleteMany(GetProjectCollection<T>(projectId, key), query);
        }

        public void Delete<T>(string projectId, Query query) where T : ILiteObject
        {
            var _ = GetProjectCollection<T>(projectId)
                .Find(query, 0, Int32.MaxValue)
                .ToList();

            DeleteMany(GetProjectCollection<T>(projectId), query);
        }

        /// <summary>
        /// LiteDB 5 deletes by one predicate: a query with no condition deletes all, and several
        /// conditions are ANDed as Find does.
        /// </summary>
        static int DeleteMany<T>(ILiteCollection<T> collection, Query query)
        {
            if (query.Where.Count == 0)
            {
                return collection.DeleteAll();
            }

            return collection.DeleteMany(query.Where.Count == 1 ? query.Where[0] : Query.And(query.Where.ToArray()));
        }

        /// <summary>
        /// Deletes by the ids of the given documents; null or empty input does nothing.
        /// </summary>
        public void Delete<T>(string projectId, IEnumerable<T> deleteDocs) where T : ILiteObject
        {
            if (deleteDocs != null && deleteDocs.Any())
            {
                GetProjectCollection<T>(projectId).DeleteMany(Query.In("_id", deleteDocs.Select(x => new BsonValue(x.GetId())).ToArray()));
            }
        }

        public void Delete<T>(string projectId, string key, IEnumerable<T> deleteDocs) where T : ILiteObject
        {
            if (deleteDocs != null && deleteDocs.Any())
            {
                GetProjectCollection<T>(projectId, key).DeleteMany(Query.In("_id", deleteDocs.Select(x => new BsonValue(x.GetId())).ToArray()));
            }
        }

        /// <summary>
        /// Synchronized locks on this instance. That lock is shared with DeleteProjectDatabases and
        /// GetOrCreateDatabaseIfNeeded, so no database can be opened while files are being removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void DeleteDatabases()
        {
            // Both engines are disposed before their files are deleted, and ProjectId is cleared
            // so the next project request opens a fresh file.
            if (SharedDatabase != null)
            {
                SharedDatabase.Dispose();
                SharedDatabase = null;
            }
            if (ProjectDatabase != null)
            {
                ProjectDatabase.Dispose();
                ProjectDatabase = null;
            }
            if (!string.IsNullOrEmpty(ProjectId))
            {
                ProjectId = null;
            }

            // Remove DataBase File
            var dataDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            var filename = Path.Combine(dataDir, DB_FILENAME);
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
            // File.Delete does nothing when the file is absent, so the log file needs no existence
            // check.
            File.Delete(Path.Combine(dataDir, DB_LOG_FILENAME));

            // Remove Project Path
            var directories = Directory.GetDirectories(dataDir);
            if (directories != null)
            {
                foreach (var directory in directories)
                {
                    // GetDirectories returns full paths, and Path.Combine drops dataDir when a
                    // later part is rooted. This therefore resolves to each subfolder's
                    // LiteCache.db, covering every project database.
                    filename = Path.Combine(dataDir, directory, DB_FILENAME);
                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                    }
                    File.Delete(Path.Combine(dataDir, directory, DB_LOG_FILENAME));
                }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void DeleteProjectDatabases(string projectId)
        {
            // The open project database is disposed only when it belongs to this project; any
            // other project has no open engine, since at most one is open.
            if (ProjectId == projectId)
            {
                ProjectId = null;
                if (ProjectDatabase != null)
                {
                    ProjectDatabase.Dispose();
                    ProjectDatabase = null;
                }
            }

            // Resolves to documents/projectId/LiteCache.db without creating the folder.
            var filename = GetDatabaseFullPath(projectId);
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
        }

        // One thread at a time opens or deletes the files: two engines on one file, or a file
        // deleted under a new engine, corrupt it (as when a sign-out meets a home's background work).
        [MethodImpl(MethodImplOptions.Synchronized)]
        private LiteDatabase GetOrCreateDatabaseIfNeeded(string projectId = null)
        {
            LiteDatabase db = null;
            if (string.IsNullOrEmpty(projectId))
            {
                if (SharedDatabase == null)
                {
                    SharedDatabase = new LiteDatabase(GetDatabaseFullPath());
                }

                db = SharedDatabase;
            }
            else
            {
                // A different project id replaces the open project database. The old engine is
                // disposed first, the folder is created if needed, and the new id is recorded.
                if (ProjectDatabase == null || ProjectId != projectId)
                {
                    ProjectDatabase?.Dispose();
                    ProjectDatabase = new LiteDatabase(GetDatabaseFullPath(projectId, isDirectoryAutoCreate: true));
                    ProjectId = projectId;
                }

                db = ProjectDatabase;
            }

            if (db != null)
            {
                // On every call, each type in this assembly that implements ILiteObject is
                // instantiated by name to read its GetIndexes. Each index is then ensured on the
                // collection named after the bare type name, which needs a parameterless
                // constructor. Keyed collections, named "{TypeName}_{key}", are not reached by
                // this loop.
                var assembly = typeof(DatabaseService).Assembly;
                foreach (var typeInfo in assembly.DefinedTypes)
                {
                    if (typeInfo.ImplementedInterfaces.Contains(typeof(ILiteObject)))
                    {
                        var dbCollection = db.GetCollection(typeInfo.Name);
                        var liteObject = (ILiteObject)assembly.CreateInstance(typeInfo.FullName);
                        if (liteObject != null)
                        {
                            var indexes = liteObject.GetIndexes();
                            if (indexes != null && indexes.Any())
                            {
                                foreach (var index in indexes)
                                {
                                    dbCollection.EnsureIndex(index.Field, index.Expression, index.IsUnique);
                                }
                            }

                        }
                    }
                }
            }

            return db;
        }

        /// <summary>
        /// When fetchedItems has any element, local items whose id was not fetched are deleted and
        /// all fetched items are upserted. For example, local 1, 2, 3 with fetched 2, 4 leaves 2
        /// and 4, plus any stored items not in localItems. When nothing was fetched, every local
        /// item is deleted.
        /// </summary>
        public void Cache<T>(string projectId, IEnumerable<T> localItems, IEnumerable<T> fetchedItems) where T : ILiteObject
        {
            if (fetchedItems.Any())
            {
                var removeItems = localItems?
                    .Where(
                        ei =>
                            !fetchedItems.Any(
                                fi => fi.GetId() == ei.GetId()))
                    .ToList();

                if (removeItems != null && removeItems.Any())
                {
                    Delete(projectId.ToString(), removeItems);
                }

                UpsertBulk(projectId.ToString(), fetchedItems);
            }
            else
            {
                Delete(projectId.ToString(), localItems);
            }
        }

        /// <summary>
        /// Called from the read methods' catch blocks. It empties the collection that threw, writes
        /// the error to the console, and reports it to App Center Crashes with the collection type
        /// as a property.
        /// </summary>
        private void DeleteCollectionFromDatabaseAndTrack<T>(Exception ex, string projectId, string key = null) where T : ILiteObject
        {
            // Something Wrong Happend to Collection - We just Delete It Right Away (the keyed one
            // when a key is given)
            if (key == null)
                DeleteAll<T>(projectId);
            else
                DeleteAll<T>(projectId, key);

            // And we should also log this exception
            var text = $"Db Error {typeof(T).FullName} {ex}";
            Console.WriteLine(text);

            var properties = new Dictionary<string, string>
            {
                { "Collection Type", typeof(T).FullName }
            };

            Crashes.TrackError(ex, properties);
        }

        /// <summary>
        /// The shared path is documents/LiteCache.db; a project id adds a subfolder, which is
        /// created only when isDirectoryAutoCreate is set.
        /// </summary>
        private string GetDatabaseFullPath(string projectId = null, bool isDirectoryAutoCreate = false)
        {
            var dataDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            if (!string.IsNullOrEmpty(projectId))
            {
                dataDir = Path.Combine(dataDir, projectId);
            }

            if (isDirectoryAutoCreate)
            {
                if (!Directory.Exists(dataDir))
                {
                    Directory.CreateDirectory(dataDir);
                }
            }

            return Path.Combine(dataDir, DB_FILENAME);
        }
    }
}
