/*
 * Maps an enemy id to data and prefab with fallbacks, then passes rate to the spawned controller.
 */
using UnityEngine;

public class RaidEnemySpawner : MonoBehaviour {
	static public GameObject Create(int emNo, float rate) {
		EnemyData enemyData = EnemyLibrary.GetData(emNo);
		if (enemyData == null) enemyData = EnemyLibrary.GetData(1);
		const int emNoDefault = 0;
		bool b_default = false;
		// D3 pads to three digits, so PrefabId 7 loads "EnemiesRes/Enemy007".
		string prefabPath = string.Format("EnemiesRes/Enemy{0:D3}", enemyData.PrefabId);
		var obj = Resources.Load(prefabPath, typeof(GameObject));
		if(obj == null) {
			Debug.LogWarning("Missing Enemy Prefab: " + prefabPath);
			prefabPath = string.Format("EnemiesRes/Enemy{0:D3}", emNoDefault);
			obj = Resources.Load(prefabPath, typeof(GameObject));
			// InitSetting receives this flag, which marks that the Enemy000 model replaced the
			// missing one.
			b_default = true;
		}
		var newObj = Instantiate(obj) as GameObject;
		if (newObj != null) {
			EnemyController ctrl = newObj.GetComponent<EnemyController>();
			if (ctrl!=null) ctrl.InitSetting(enemyData, rate, b_default);
		}
		return newObj;
	}
}
