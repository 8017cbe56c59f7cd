// Stands in for Unity, which does not run here: prints what the engine would show or play.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject {
	public string name, tag;
	Component[] components;

	public GameObject (string name, params Component[] components){
		this.name = name;
		this.components = components;
		foreach (var c in components)
			c.gameObject = this;
	}

	public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();

	public bool CompareTag (string tag) => this.tag == tag;

	public void SetActive (bool value) => Log("active: " + value);

	/// <summary>
	/// This stub finds only non-public instance methods, while Unity's SendMessage also calls
	/// public ones.
	/// </summary>
	public void SendMessage (string method, params object[] args){
		foreach (var c in components)
			c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, args);
	}

	internal void Log (string what) => Console.WriteLine(name + " " + what);
}

public class Component {
	public GameObject gameObject;
	public T GetComponent<T> () => gameObject.GetComponent<T>();
}

public class Collider : Component {}

public class MonoBehaviour : Component {
	// Runs the routine to its end at once.
	public void StartCoroutine (IEnumerator routine){
		while (routine.MoveNext()) {}
	}

	/// <summary>
	/// Unlike Unity, which returns a full copy, this stub returns nothing and creates an empty
	/// object.
	/// </summary>
	public static void Instantiate (GameObject original) => new GameObject(original.name + "(Clone)").Log("created");
}

public class AudioSource : Component {
	public void Play () => gameObject.Log("sound plays");
	public void Stop () => gameObject.Log("sound stops");
}

public class Animator : Component {
	string state;
	public bool enabled { set => gameObject.Log("animator enabled: " + value); }

	public void Play (string stateName){
		state = stateName;
		gameObject.Log("plays " + stateName);
	}

	public AnimatorStateInfo GetCurrentAnimatorStateInfo (int layerIndex) => new(state);
}

public struct AnimatorStateInfo (string state) {
	public bool IsName (string name) => state == name;
}

public class ResourceRequest {
	public bool isDone = true;
	public GameObject asset;
}

public static class Resources {
	// The prefabs' art is missing: a blank placeholder stands in.
	public static ResourceRequest LoadAsync (string path) => new() { asset = new GameObject(path) };
}
