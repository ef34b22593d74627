/*
 * Stand-in for the Unity engine, which can't be had here and is not rebuilt: only what the game
 * scripts call, doing the engine's part plainly (objects, components, Resources, asset bundles).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		bool destroyed;
		public string name;

		public static implicit operator bool(Object obj) { return obj != null && !obj.destroyed; }

		/// <summary>
		/// Unlike Unity, which copies serialized field values into the clone, this stub only adds
		/// fresh components of the same types, so their fields start at defaults.
		/// </summary>
		public static Object Instantiate(Object original) {
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)");
			foreach (Component component in source.components) copy.AddComponent(component.GetType());
			return copy;
		}

		/// <summary>
		/// In Unity the object goes at the end of the frame; this stub calls OnDestroy and marks it
		/// destroyed at once.
		/// </summary>
		public static void Destroy(Object obj) {
			if (obj is GameObject gameObject) {
				foreach (Component component in gameObject.components) Destroy(component);
			}
			if (obj is Component) Call(obj, "OnDestroy");
			obj.destroyed = true;
		}

		internal static void Call(Object target, string method) {
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) { this.name = name; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component {
	}

	public struct Color32 {
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf {
		public static float Abs(float f) { return Math.Abs(f); }
	}

	public static class Debug {
		public static void LogWarning(object message) { Console.Error.WriteLine(message); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName) { }
	}

	public class TextAsset : Object {
		public string text { get; }

		public TextAsset(string text) { this.text = text; }
	}

	/// <summary>
	/// Loads from the copy of the game's Resources folder beside the build, by path without extension.
	/// A prefab is a placeholder text file naming its components, one a line ('#' starts a comment).
	/// </summary>
	public static class Resources {
		public static Object Load(string path, Type systemTypeInstance) {
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
			if (file == null) return null;
			if (systemTypeInstance == typeof(TextAsset)) return new TextAsset(File.ReadAllText(file));
			var prefab = new GameObject(Path.GetFileNameWithoutExtension(file));
			foreach (string line in File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"))) {
				prefab.AddComponent(AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(line)).First(type => type != null));
			}
			return prefab;
		}
	}

	public class AssetBundle : Object {
		/// <summary>
		/// Unity reads the file and gives null when it isn't a bundle; this stub accepts any
		/// existing file.
		/// </summary>
		public static AssetBundle LoadFromFile(string path) {
			return File.Exists(path) ? new AssetBundle() : null;
		}

		/// <summary>
		/// The argument is ignored here; in Unity, true also unloads the assets loaded from the
		/// bundle.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects) { Destroy(this); }
	}
}
