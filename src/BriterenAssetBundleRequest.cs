/*
 * Keeps a per-path use count of the asset bundles this game object relies on, raising it on each
 * request and lowering it on each release. Every release is forwarded to the patch manager once
 * per use. Readiness is judged by asking the manager about every path still counted. On destroy,
 * all remaining uses are released and the table is emptied.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// アセットバンドルの使用に関するリクエストを扱うコンポーネント.
/// パッチ内のアセットバンドルの使用管理は、パスを使用して行う.
/// 同一のパスに対して複数回リクエストが行われる可能性があるので
/// パスをキーに使用数を管理する Dictionary型の変数で管理する.
/// </summary>

[AddComponentMenu("ZenviTia/Utility/Patch/BriterenAssetBundleRequest")]
public class BriterenAssetBundleRequest : MonoBehaviour {
	/// <summary>
	/// このコンポーネントを被っているオブジェクトが使用している
	/// アセットアンドルの情報を使用数をセットで管理する.
	/// </summary>
	public Dictionary<string, int> useAssetBundlePaths = new Dictionary<string, int>();

	/// <summary>
	/// 終了時にアセットバンドルの使用を解除する
	/// </summary>
	protected virtual void OnDestroy() { DelAllAssetRequest(); }

	/// <summary>
	/// リクエストの追加.
	/// </summary>
	/// <param name="assetpath">アセットへのパス.</param>
	public void AddAssetRequest(string assetpath) {
		// リクエストを追加するアセットへのパスが管理リストに存在しているか調べる.
		if (useAssetBundlePaths.ContainsKey(assetpath)) {
			// 存在する場合は、管理数を増やす.
			// A path requested twice holds 2, so it needs two DelAssetRequest calls before it
			// leaves the table.
			++useAssetBundlePaths[assetpath];
		} else {
			// 存在しない場合は、新規に値を保存する.
			useAssetBundlePaths[assetpath] = 1;
		}
	}

	/// <summary>
	/// アセットバンドルのロードがが完了したかどうの取得.
	/// </summary>
	/// <returns><c>true</c>, ロード完了している, <c>false</c> ロード未完了.</returns>
	public bool IsDone() {
		// With an empty table the loop never runs and the method reports true.
		foreach (string assetpath in useAssetBundlePaths.Keys) {
			if (! BriterenPatchManager.Instance.IsDoneAssetBundleObject(assetpath)) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// アセットバンドルの解除.
	/// </summary>
	/// <param name="assetpath">Assetpath.</param>
	public void DelAssetRequest(string assetpath) {
		// 解除を行うアセットへのパスが管理リストに存在しているか調べる.
		if (useAssetBundlePaths.ContainsKey(assetpath)) {
        	// 管理数を減らす.
			int delCntr = useAssetBundlePaths [assetpath];
            // Each call releases exactly one use at the manager, even while other uses of the path
            // remain.
            --delCntr;
            useAssetBundlePaths [assetpath] = delCntr;

			// 解除指示を行う.
			BriterenPatchManager.Instance.ReleaseAssetBundleObject(null, assetpath);
            
			// 管理数が0になった場合、管理リストから削除する.
            if(delCntr == 0) {
                // Dropping zero-count entries keeps only live paths, so IsDone and
                // DelAllAssetRequest skip released ones.
                useAssetBundlePaths.Remove(assetpath);
            }
		}
	}

	/// <summary>
	/// 全てのアセットの解除
	/// </summary>
	public void DelAllAssetRequest() {
		// 解除指示.
		if(BriterenPatchManager.Instance) {
			foreach (string assetpath in useAssetBundlePaths.Keys) {
				if (!string.IsNullOrEmpty(assetpath)) {
					int delCntr = useAssetBundlePaths [assetpath];
					// A count of 3 yields three release calls, matching the three AddAssetRequest
					// calls that built it.
					for(int cnt = 0; cnt < delCntr; ++cnt) {
						BriterenPatchManager.Instance.ReleaseAssetBundleObject(null, assetpath);
					}
				}
			}
		}
		// Counts are cleared even when the manager test fails and nothing was released.
		useAssetBundlePaths.Clear();
	}
}
