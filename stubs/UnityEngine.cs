// Stand-in for the Unity engine: what src/ calls, plus a frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		static List<(MonoBehaviour owner, string name, IEnumerator steps)> running = new();
		public GameObject gameObject;
		internal object Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

		public void StartCoroutine(string methodName)
		{
			IEnumerator steps = (IEnumerator)Call(methodName);
			if (steps.MoveNext())
				running.Add((this, methodName, steps));
		}

		public void StopCoroutine(string methodName) => running.RemoveAll(routine => routine.owner == this && routine.name == methodName);
		/// <summary>
		/// Does nothing in this stub, unlike Unity, which keeps the object alive across scene
		/// loads.
		/// </summary>
		public static void DontDestroyOnLoad(GameObject target) { }
		public static void Destroy(GameObject target) => GameObject.scene.Remove(target);

		public static void Frame(float seconds)
		{
			foreach (var routine in running.ToArray())
				if (!(routine.steps.Current is WaitForSeconds wait && (wait.seconds -= seconds) > 0) && !routine.steps.MoveNext())
					running.Remove(routine);
		}
	}

	public class WaitForSeconds(float seconds)
	{
		public float seconds = seconds;
	}

	public class GameObject
	{
		internal static List<GameObject> scene = new();
		string name;
		List<MonoBehaviour> components = new();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) => scene.Find(item => item.name == name);
		public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(item => item is T);

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			component.Call("Awake");
			return component;
		}
	}

	public static class Application
	{
		/// <summary>
		/// Prints the URL in this stub, unlike Unity, which opens it in a browser.
		/// </summary>
		public static void OpenURL(string url) => System.Console.WriteLine(url);
	}

	namespace UI { }
}
