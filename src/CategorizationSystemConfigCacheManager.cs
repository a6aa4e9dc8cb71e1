/*
 * A cache of categorization system configurations, keyed by unique name and reached through the
 * static Instance property. For a key, AddInternal asks the categories service for the matching
 * system, fetches the file it names from the archive client, and turns those bytes into a
 * CategorizationSystemConfig through XML deserialization. GetFullInfo summarizes the cached
 * entries, and RemoveSingleEntry drops one by key.
 */
namespace AlneDex.CategorizationSystem.MetaModel
{
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using AlneDex.Services.Community.Contracts.Categories;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Archive.Client;

    /// <summary>
    /// Serves as a cache for all CategorizationSystem entities. Provides methods to retrieve a CategorizationSystem by unique name client side.
    /// </summary>
    public class CategorizationSystemConfigCacheManager : Cache<string, CategorizationSystemConfig>
    {
        // singleton
        private static CategorizationSystemConfigCacheManager _instance = null;
        /// <summary>
        /// Created on first read and reused by later reads.
        /// </summary>
        public static CategorizationSystemConfigCacheManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CategorizationSystemConfigCacheManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Adds a single CategorizationSystem to the cache by querying the Community Services.
        /// </summary>
        /// <param name="key">uniqueName of the CategorizationSystem</param>
        protected override CategorizationSystemConfig AddInternal(string key)
        {
            // The request goes out under the system company and user codes from CommonSettings,
            // not those of any calling user.
            RequestMessageInfo requestInfo = new RequestMessageInfo()
            {
                ApplicationName = ApplicationNamesEnum.WebDom,
                CompanyCode = CommonSettings.SystemCompanyCode,
                UserCode = CommonSettings.SystemUserCode,
            };

            CategorizationSystemByUniqueNameRequestMessage request = new CategorizationSystemByUniqueNameRequestMessage(requestInfo);
            request.UniqueName = key;

            CategorizationSystemByUniqueNameResponseMessage response = null;
            // The client is disposed when the call returns, so only the response is used
            // afterwards.
            using (CategoriesServiceClient uniqueNameServiceClient = new CategoriesServiceClient())
            {
                response = uniqueNameServiceClient.CategorizationSystemByUniqueName(request);
            }

            CategorizationSystemByUniqueNameQueryResultSetDataContract result = response.QueryResult;

            var client = new ClientArchive();
            // The FileId in the query result names the stored XML file that defines this
            // categorization system.
            byte[] data = client.RetrievePublicFileData(result.FileId);
            // A null payload ends loading with an exception naming the file id, so no config is
            // returned for the key.
            if (data == null)
            {
                throw new Exception("Could not find file with fileid " + result.FileId);
            }

            MemoryStream stream = new MemoryStream(data);
            // The XML root must be a CategorizationSystem element in the categorization namespace
            // for deserialization to succeed.
            return CategorizationSystemConfig.Deserialize(stream);
        }

        public override ConcurrentDictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> result = new ConcurrentDictionary<string, string>();

            var all = GetAll();
            foreach (string key in all.Keys)
            {
                // For a key "sys" whose config has UniqueName "sys", the entry reads "UniqueName:
                // sys".
                result.TryAdd(key, string.Format("UniqueName: {0}", all[key].UniqueName));
            }

            return result;
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }
    }
}
