/*
 * The scene's one patch manager: loads each asset bundle once, counts its uses per path and
 * unloads it at the last release.
 */
using UnityEngine;
using System.Collections.Generic;

public class BriterenPatchManager : MonoBehaviour {
	public static BriterenPatchManager Instance;

	Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();
	Dictionary<string, int> useCounts = new Dictionary<string, int>();

	void Awake() { Instance = this; }

	/// <summary>
	/// Counts one use of the bundle at assetpath, loading it at the first.
	/// </summary>
	public void LoadAssetBundleObject(string assetpath) {
		if (!useCounts.ContainsKey(assetpath)) {
			bundles[assetpath] = AssetBundle.LoadFromFile(assetpath);
			useCounts[assetpath] = 0;
		}
		++useCounts[assetpath];
	}

	public bool IsDoneAssetBundleObject(string assetpath) {
		AssetBundle bundle;
		return bundles.TryGetValue(assetpath, out bundle) && bundle;
	}

	/// <summary>
	/// Releases one use of the bundle at assetpath; the last one unloads it.
	/// </summary>
	public void ReleaseAssetBundleObject(Object obj, string assetpath) {
		if (!useCounts.ContainsKey(assetpath) || --useCounts[assetpath] > 0) return;
		if (bundles[assetpath]) bundles[assetpath].Unload(false);
		bundles.Remove(assetpath);
		useCounts.Remove(assetpath);
	}
}
