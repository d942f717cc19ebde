// Stand-in for the Unity engine, its sample assets' CarController and CrossPlatformInput, NGUI's UISprite and the AdMob plugin; no physics, drawing or ads.
using System;
using System.Collections.Generic;
using UnityEngine;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
	}

	public class GameObject : Object
	{
		static List<GameObject> scene = new();
		List<Component> components = new();
		public string tag;
		public bool activeSelf = true;
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) => scene.FindLast(o => o.activeSelf && o.name == name);
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
		/// <summary>
		/// Awake is not run here, unlike Unity, which runs it as the component is added.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this, name = name }; components.Add(c); return c; }
		/// <summary>
		/// A method that no component has is skipped silently here, while Unity by default logs an
		/// error.
		/// </summary>
		public void SendMessage(string methodName, object value = null) => components.ForEach(c => c.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(c, value == null ? null : new[] { value }));
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Rigidbody : Component { public Vector3 velocity; }
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

	public struct Vector3
	{
		public float x, y, z;
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	}

	public static class Time { public static float timeScale = 1; }
	public static class Application { public static int loadedLevel; }
	/// <summary>
	/// Any path gives an object here, unlike Unity, which returns null when no asset is found.
	/// </summary>
	public static class Resources { public static Object Load(string path) => new Object { name = path }; }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> prefs = new();
		public static int GetInt(string key) => prefs.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => prefs[key] = value;
	}
}

public class CarController : MonoBehaviour
{
	public void Move(float steer, float accel) => rigidbody.velocity = new Vector3 { x = steer * accel * 10, z = accel * 10 };
}

public static class CrossPlatformInput
{
	// The player's touches: "Mouse X" drags the wheel this frame, "Vertical" is the throttle.
	public static Dictionary<string, float> axes = new();
	public static float GetAxis(string name) => axes.GetValueOrDefault(name);
}

public class UISprite : MonoBehaviour { public string spriteName; }

public class AdmobAd
{
	public static AdmobAd Instance() => new();
	public void Init(string adUnitId) { }
	public void LoadInterstitialAd() { }
}
