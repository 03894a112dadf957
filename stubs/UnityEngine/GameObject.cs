// Stand-in for the Unity engine, not Unity itself: a GameObject holds a name, a tag, its
// components and children, and whether it is active.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public GameObject parent { get; private set; }
		public readonly List<GameObject> children = new List<GameObject>();
		public readonly List<Component> components = new List<Component>();

		/// <summary>
		/// Whether the object belongs to the scene; prefabs and their children do not, so they get
		/// no messages and are never found.
		/// </summary>
		internal bool inScene;

		/// <summary>
		/// A new object is a root of the scene.
		/// </summary>
		public GameObject(string name) : this(name, true)
		{
		}

		private GameObject(string name, bool addToScene)
		{
			this.name = name;
			if (addToScene)
				Engine.AddRoot(this);
		}

		/// <summary>
		/// An object kept out of the scene, to be cloned by Instantiate.
		/// </summary>
		public static GameObject CreatePrefab(string name)
		{
			return new GameObject(name, false);
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (parent == null || parent.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool wasActive = activeInHierarchy;
			activeSelf = value;
			if (!wasActive && activeInHierarchy)
				Engine.Awaken(this);
		}

		/// <summary>
		/// Makes this object the parent's last child, or a root of the scene for null.
		/// </summary>
		public void SetParent(GameObject newParent)
		{
			if (parent != null)
				parent.children.Remove(this);
			else
				Engine.RemoveRoot(this);
			parent = newParent;
			if (newParent == null)
			{
				Engine.AddRoot(this);
				return;
			}
			newParent.children.Add(this);
			bool wasInScene = inScene;
			SetInScene(newParent.inScene);
			if (inScene && !wasInScene)
				Engine.Awaken(this);
		}

		internal void SetInScene(bool value)
		{
			inScene = value;
			foreach (GameObject child in children)
				child.SetInScene(value);
		}

		internal IEnumerable<GameObject> SelfAndDescendants()
		{
			yield return this;
			foreach (GameObject child in children.ToList())
			{
				foreach (GameObject o in child.SelfAndDescendants())
					yield return o;
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Finds the type by its class name, as Unity 4 does.
		/// </summary>
		public Component AddComponent(string className)
		{
			Type type = AppDomain.CurrentDomain.GetAssemblies()
				.Select(a => a.GetType(className))
				.FirstOrDefault(t => t != null && typeof(Component).IsAssignableFrom(t));
			return type == null ? null : AddComponent(type);
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (inScene && activeInHierarchy && c is MonoBehaviour mb)
				Engine.Awaken(mb);
			return c;
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>
		/// Looks at this object first, then its active children, depth first.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			return SelfAndDescendants().Where(o => o == this || o.activeInHierarchy)
				.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
		}

		internal GameObject CloneTree(Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(name, false);
			copy.tag = tag;
			copy.activeSelf = activeSelf;
			map[this] = copy;
			foreach (Component c in components)
			{
				Component cc = c.CloneFor(copy);
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (GameObject child in children)
			{
				GameObject childCopy = child.CloneTree(map);
				childCopy.parent = copy;
				copy.children.Add(childCopy);
			}
			return copy;
		}
	}
}
