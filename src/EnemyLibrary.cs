/*
 * The enemy table, read once from Resources/EnemyData.txt: one "emNo,prefabId" line an enemy.
 */
using UnityEngine;
using System.Collections.Generic;

public static class EnemyLibrary {
	static Dictionary<int, EnemyData> table;

	/// <summary>
	/// The data of an enemy number, or null for a number that the table doesn't hold.
	/// </summary>
	public static EnemyData GetData(int emNo) {
		if (table == null) {
			table = new Dictionary<int, EnemyData>();
			TextAsset asset = Resources.Load("EnemyData", typeof(TextAsset)) as TextAsset;
			foreach (string line in asset.text.Split('\n')) {
				string[] fields = line.Split(',');
				if (fields.Length == 2) {
					table[int.Parse(fields[0])] = new EnemyData { PrefabId = int.Parse(fields[1]) };
				}
			}
		}
		EnemyData data;
		table.TryGetValue(emNo, out data);
		return data;
	}
}
