/*
 * Does what a scene would: creates the game objects and components, runs one job with what the
 * command line gives, prints what comes back and destroys what it made.
 */
using System;
using System.Globalization;
using System.Linq;
using Constants;
using DataContainer;
using GameTables;
using UnityEngine;

static class Program {
	static int Main(string[] args) {
		// With no arguments the switch sees "", matches no case and falls through to the usage
		// line with exit code 2.
		switch (args.Length > 0 ? args[0] : "") {
		// RATE is parsed with the invariant culture, so "1.5" reads the same under any locale; a
		// number that fails to parse throws instead of reaching the usage line.
		case "spawn" when args.Length == 3:
			GameObject enemy = RaidEnemySpawner.Create(int.Parse(args[1]), float.Parse(args[2], CultureInfo.InvariantCulture));
			EnemyController ctrl = enemy.GetComponent<EnemyController>();
			Console.WriteLine($"{enemy.name}: prefab {ctrl.enemyData.PrefabId}, rate {ctrl.rate}, default model {ctrl.isDefault}");
			UnityEngine.Object.Destroy(enemy);
			return 0;
		// One NAME is parsed into both enums, which share their member names, so "eRetail" prints
		// an industry and an ability colour; Enum.Parse is case-sensitive and throws on an unknown
		// name.
		case "color" when args.Length == 2:
			Console.WriteLine("industry: " + Show(IndustryColor.GetIndustryColor(Enum.Parse<EIndustryType>(args[1]))));
			Console.WriteLine("ability: " + Show(IndustryColor.GetAbilityColor(Enum.Parse<EAbilityType>(args[1]))));
			return 0;
		case "bundles" when args.Length > 1:
			var managerObject = new GameObject("PatchManager");
			BriterenPatchManager manager = managerObject.AddComponent<BriterenPatchManager>();
			var user = new GameObject("BundleUser");
			BriterenAssetBundleRequest request = user.AddComponent<BriterenAssetBundleRequest>();
			// A path given twice is loaded and requested twice, so its use count is 2 in the
			// manager.
			foreach (string path in args.Skip(1)) {
				manager.LoadAssetBundleObject(path);
				request.AddAssetRequest(path);
			}
			Console.WriteLine("IsDone: " + request.IsDone());
			// Only the first path gives back a use here; the others keep all of theirs.
			request.DelAssetRequest(args[1]);
			Console.WriteLine("after one DelAssetRequest(" + args[1] + "):");
			foreach (var use in request.useAssetBundlePaths) Console.WriteLine($"  {use.Key}: {use.Value} left");
			// Destroy calls OnDestroy on each of user's components that has one before the loaded
			// state below is printed.
			UnityEngine.Object.Destroy(user);
			Console.WriteLine("after destroying " + user.name + ":");
			// Distinct makes a repeated path print once.
			foreach (string path in args.Skip(1).Distinct()) Console.WriteLine($"  {path}: loaded {manager.IsDoneAssetBundleObject(path)}");
			UnityEngine.Object.Destroy(managerObject);
			return 0;
		}
		Console.Error.WriteLine("usage: spawn EMNO RATE | color NAME | bundles PATH...");
		return 2;
	}

	static string Show(Color32 c) { return $"{c.r}, {c.g}, {c.b}, {c.a}"; }
}
