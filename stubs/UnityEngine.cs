// Stand-in for the Unity engine: only the members that are used.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float y;
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class AudioClip
	{
	}

	public enum KeyCode
	{
		J, K
	}

	public static class Input
	{
		public static HashSet<KeyCode> held = new();

		public static bool GetKey(KeyCode key) => held.Contains(key);
	}

	public class Component
	{
		public GameObject gameObject;

		/// <summary>
		/// With no component of type T this stub throws, unlike Unity, which returns null.
		/// </summary>
		public T GetComponent<T>() => gameObject.components.OfType<T>().First();
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Component
	{
		public float volume = 1;
		public int played;

		public void PlayOneShot(AudioClip clip, float volumeScale) => played++;
	}

	public class GameObject
	{
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new();
		public List<Component> components = new();

		public bool CompareTag(string value) => tag == value;

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in components) {
				// Public methods are skipped here, unlike Unity's SendMessage.
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : new[] { value });
			}
		}
	}
}
