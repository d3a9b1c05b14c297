// Plain stand-in for Unity: only what the screen and its start call; logs what Unity would show or load.
using System.Collections.Generic;

namespace UnityEngine
{
	// A GameObject is its own transform, and a component its own GameObject.
	public class GameObject(string name = "")
	{
		public bool activeSelf = true;
		GameObject parent;
		List<GameObject> children = new();
		public GameObject transform => this;
		public GameObject gameObject => this;
		public GameObject GetChild(int index) => children[index];
		public int GetSiblingIndex() => parent.children.IndexOf(this);
		public void SetParent(GameObject p) { parent = p; p.children.Add(this); }
		public T AddComponent<T>() where T : new() => new T();
		public T GetComponent<T>() where T : class => this as T;
		public void SetActive(bool value) { activeSelf = value; Debug.Log(name + (value ? " shown" : " hidden")); }
	}
	public class MonoBehaviour : GameObject {}
	public class Sprite {}
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key, int value = 0) => ints.GetValueOrDefault(key, value);
	}
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
	public static class Application { public static void LoadLevel(string name) => Debug.Log("Scene " + name + " loaded"); }
}
namespace UnityEngine.UI { public class Image : MonoBehaviour { public Sprite sprite; public Image rectTransform => this; } }
