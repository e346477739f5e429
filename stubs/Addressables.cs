// Stand-in for Unity's Addressables: a synchronous catalogue of the game's assets by key.
using System.Collections.Generic;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace UnityEngine.AddressableAssets
{
    public static class Addressables
    {
        internal static readonly Dictionary<object, object> catalogue = new Dictionary<object, object>();

        /// <summary>
        /// A key the catalogue lacks gives a null result and logs an error, as Unity does.
        /// </summary>
        public static AsyncOperationHandle<T> LoadAssetAsync<T>(object key)
        {
            if (catalogue.TryGetValue(key, out object asset) && asset is T result)
            {
                return new AsyncOperationHandle<T>(result);
            }
            Debug.LogError($"Addressables: no asset of type {typeof(T).Name} under the key {key}");
            return new AsyncOperationHandle<T>(default);
        }
    }
}

namespace UnityEngine.ResourceManagement.AsyncOperations
{
    public struct AsyncOperationHandle<T>
    {
        readonly T result;

        internal AsyncOperationHandle(T result)
        {
            this.result = result;
        }

        public T WaitForCompletion()
        {
            return result;
        }
    }
}
