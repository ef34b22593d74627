/*
 * One enemy's data, as read from the enemy table.
 */
public class EnemyData {
	public int PrefabId;
}
