// Stand-in for Fenlalio.CommonLibrary.Caching.Cache<TKey, TValue> of the maker's common library,
// which no registry serves: a keyed cache that fills a miss through AddInternal and keeps the result.
namespace Fenlalio.CommonLibrary.Caching
{
    using System.Collections.Concurrent;
    using System.Collections.Generic;

    public abstract class Cache<TKey, TValue>
    {
        private readonly ConcurrentDictionary<TKey, TValue> entries = new ConcurrentDictionary<TKey, TValue>();

        /// <summary>
        /// Returns the value kept for the key; on a miss it is built by AddInternal and kept.
        /// </summary>
        public TValue Get(TKey key)
        {
            return this.entries.GetOrAdd(key, this.AddInternal);
        }

        protected abstract TValue AddInternal(TKey key);

        public abstract ConcurrentDictionary<string, string> GetFullInfo();

        public abstract void RemoveSingleEntry(TKey key);

        protected IDictionary<TKey, TValue> GetAll()
        {
            return new Dictionary<TKey, TValue>(this.entries);
        }

        protected void Remove(TKey key)
        {
            this.entries.TryRemove(key, out _);
        }
    }
}
