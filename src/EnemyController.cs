/*
 * The spawned enemy's controller: keeps what RaidEnemySpawner hands it.
 */
using UnityEngine;

public class EnemyController : MonoBehaviour {
	public EnemyData enemyData;
	public float rate;
	public bool isDefault;

	public void InitSetting(EnemyData enemyData, float rate, bool isDefault) {
		this.enemyData = enemyData;
		this.rate = rate;
		this.isDefault = isDefault;
	}
}
