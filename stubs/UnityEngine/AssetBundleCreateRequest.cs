// Stand-in for UnityEngine.AssetBundleCreateRequest: the result of AssetBundle.LoadFromFileAsync.
namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundleCreateRequest(AssetBundle bundle) : base(null) { assetBundle = bundle; }

        public AssetBundle assetBundle { get; private set; }
    }
}
