// Stands in for the Unity engine, which can't run here: what src/ calls, and the engine's part behind it.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;

	// A new object in the scene with a new component of each of the prefab's components' types.
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		var prefab = (GameObject)original;
		return new GameObject(prefab.name, prefab.components.Select(c => c.GetType()).ToArray()) { position = position };
	}
}

public class Component : Object {
	public GameObject gameObject;
	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {
	internal bool started;
}

public class Renderer : Component {
	public Material material;
}

public class ParticleSystem : Component {}

public class Material : Object {}

public class Camera : Component {
	public static Camera main = new Camera();
	public float fieldOfView = 60;
}

public struct Quaternion {
	public static Quaternion identity = new Quaternion();
}

public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

public struct Touch {
	public TouchPhase phase;
	public Vector2 position;
}

public class GameObject : Object {
	public static List<GameObject> scene = new List<GameObject>();
	public List<Component> components = new List<Component>();
	public Vector3 position;

	public GameObject(string name, params Type[] components) {
		this.name = name;
		foreach (var type in components) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			this.components.Add(component);
		}
		scene.Add(this);
	}

	public static GameObject Find(string name) => scene.Find(o => o.name == name);
	public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	public T GetComponent<T>() where T : Component => GetComponent(typeof(T)) as T;

	// One frame: each behaviour's Start on its first frame, its Update on later ones.
	public static void Frame() {
		foreach (var behaviour in scene.ToArray().SelectMany(o => o.components).OfType<MonoBehaviour>()) {
			var method = behaviour.started ? "Update" : "Start";
			behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
			behaviour.started = true;
		}
	}
}

public static class Resources {
	// Reads src/Resources under the project's folder; null when the asset is missing.
	public static Object Load(string path) {
		path = Path.Combine("src", "Resources", path);
		if (File.Exists(path + ".mat")) return new Material { name = Path.GetFileName(path) };
		if (!File.Exists(path + ".prefab")) return null;
		// A lambda, not Type.GetType itself: that would search System.Linq for the types.
		var prefab = new GameObject(Path.GetFileName(path), File.ReadAllLines(path + ".prefab").Select(line => Type.GetType(line)).ToArray());
		GameObject.scene.Remove(prefab);
		return prefab;
	}
}

public static class Random {
	public static float value => System.Random.Shared.NextSingle();
}

public static class Input {
	public static Touch[] touches = new Touch[0];
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int index) => touches[index];
}
