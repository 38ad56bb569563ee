// A plain stand-in for the Unity engine: the members that the scripts and their host call, keeping the
// engine's state (active, enabled, triggers set, what plays, the level loaded).
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	/// <summary>
	/// Here only null counts as false; in Unity a destroyed object also tests false.
	/// </summary>
	public static implicit operator bool(Object exists) => exists is not null;

	public static void DontDestroyOnLoad(Object target) { }
}

public class GameObject : Object
{
	readonly List<Component> components = new();
	public readonly Transform transform;
	public bool activeSelf { get; private set; } = true;

	public GameObject() { transform = AddComponent<Transform>(); }

	public void SetActive(bool value) { activeSelf = value; }

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>()
	{
		foreach (var component in components)
			if (component is T found) return found;
		return default;
	}

	// Calls the method, public or private, on each component, as Unity sends Awake and Start.
	public void SendMessage(string methodName)
	{
		foreach (var component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component { public Transform parent; }

public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour { }

public class Renderer : Component { public bool enabled = true; }

public class BoxCollider2D : Behaviour { }

public class Camera : Behaviour
{
	// The camera made last stands for the one tagged MainCamera.
	public static Camera main;
	public Camera() { main = this; }
}

public class AudioSource : Behaviour
{
	public bool isPlaying { get; private set; }
	public void Play() { isPlaying = true; }
}

public class AnimatorControllerParameter
{
	public string name;
	public int nameHash => name.GetHashCode();
}

public struct AnimatorStateInfo { }

public class Animator : Behaviour
{
	public AnimatorControllerParameter[] parameters;
	/// <summary>
	/// Triggers stay here until they are reset, whereas Unity clears a trigger once a transition
	/// uses it.
	/// </summary>
	public readonly HashSet<string> triggers = new();

	public void SetTrigger(string name) { triggers.Add(name); }
	public void SetTrigger(int id) { triggers.Add(Name(id)); }
	public void ResetTrigger(int id) { triggers.Remove(Name(id)); }
	/// <summary>
	/// An id that matches no parameter throws here, where Unity only logs a warning.
	/// </summary>
	string Name(int id) => System.Array.Find(parameters, p => p.nameHash == id).name;
}

public abstract class StateMachineBehaviour : Object
{
	public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
}

public static class Random
{
	static readonly System.Random random = new();
	public static int Range(int min, int max) => random.Next(min, max);
}

public static class Application
{
	public static int loadedLevel { get; private set; }
	/// <summary>
	/// This only records the index; Unity loads the scene.
	/// </summary>
	public static void LoadLevel(int index) { loadedLevel = index; }
}
