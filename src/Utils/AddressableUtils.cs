using UnityEngine.AddressableAssets;

namespace CYVELIX.Utils
{
    public static class AddressableUtils
    {
        /// <summary>
        /// Loads the asset under the key and waits for it.
        /// </summary>
        public static T Load<T>(string key)
        {
            return Addressables.LoadAssetAsync<T>(key).WaitForCompletion();
        }
    }
}
