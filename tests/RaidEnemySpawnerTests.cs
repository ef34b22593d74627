/*
 * Raid enemy spawning and its two fallbacks.
 */
using System;
using System.IO;
using Xunit;

public class RaidEnemySpawnerTests {
	[Fact]
	public void KnownEnemyGetsItsPrefabAndRate() {
		// The "(Clone)" suffix comes from Instantiate, copying the prefab named Enemy002.
		EnemyController ctrl = RaidEnemySpawner.Create(2, 1.5f).GetComponent<EnemyController>();
		Assert.Equal("Enemy002(Clone)", ctrl.gameObject.name);
		Assert.Equal(2, ctrl.enemyData.PrefabId);
		Assert.Equal(1.5f, ctrl.rate);
		Assert.False(ctrl.isDefault);
	}

	[Fact]
	public void UnknownEnemyGetsEnemyOnesData() {
		// Enemy 99 isn't in the table, so enemy 1's data, prefab 1, is expected.
		Assert.Equal(1, RaidEnemySpawner.Create(99, 1f).GetComponent<EnemyController>().enemyData.PrefabId);
	}

	[Fact]
	public void MissingPrefabGetsEnemy000AsTheDefaultModel() {
		string prefab = Path.Combine(AppContext.BaseDirectory, "Resources", "EnemiesRes", "Enemy002.prefab");
		string away = Path.Combine(AppContext.BaseDirectory, "Enemy002.prefab");
		// Moving the prefab aside makes its load fail; finally moves it back even when an
		// assertion fails, so other tests still find it.
		File.Move(prefab, away);
		try {
			EnemyController ctrl = RaidEnemySpawner.Create(2, 1f).GetComponent<EnemyController>();
			// The spawner is expected to fall back to Enemy000 and set isDefault while keeping
			// enemy 2's data.
			Assert.Equal("Enemy000(Clone)", ctrl.gameObject.name);
			Assert.Equal(2, ctrl.enemyData.PrefabId);
			Assert.True(ctrl.isDefault);
		} finally {
			File.Move(away, prefab);
		}
	}
}
