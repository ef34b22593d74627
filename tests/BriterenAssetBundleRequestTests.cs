/*
 * Asset-bundle use requests, through the patch manager as a scene holds them.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class BriterenAssetBundleRequestTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so every test gets its own manager and user.
	/// </summary>
	BriterenPatchManager manager = new GameObject("PatchManager").AddComponent<BriterenPatchManager>();
	GameObject user = new GameObject("BundleUser");

	[Fact]
	public void EachReleaseIsForwardedAndDestroyReleasesTheRest() {
		// GetTempFileName creates an empty file, so LoadFromFile sees an existing path.
		string path = Path.GetTempFileName();
		BriterenAssetBundleRequest request = user.AddComponent<BriterenAssetBundleRequest>();
		// Two loads and two requests give the path a count of 2; one DelAssetRequest leaves the 1
		// asserted below.
		for (int i = 0; i < 2; ++i) {
			manager.LoadAssetBundleObject(path);
			request.AddAssetRequest(path);
		}
		request.DelAssetRequest(path);
		Assert.Equal(1, request.useAssetBundlePaths[path]);
		Assert.True(request.IsDone());
		// Destroy runs OnDestroy at once, which is expected to give back the last use so the
		// manager unloads the bundle.
		Object.Destroy(user);
		Assert.Empty(request.useAssetBundlePaths);
		Assert.False(manager.IsDoneAssetBundleObject(path));
		File.Delete(path);
	}

	[Fact]
	public void IsDoneOnAnEmptyTableButNotForAMissingFile() {
		BriterenAssetBundleRequest request = user.AddComponent<BriterenAssetBundleRequest>();
		Assert.True(request.IsDone());
		// No file exists here, so the bundle stays null and the request can't be done.
		string path = Path.Combine(Path.GetTempPath(), "no-such.bundle");
		manager.LoadAssetBundleObject(path);
		request.AddAssetRequest(path);
		Assert.False(request.IsDone());
	}
}
