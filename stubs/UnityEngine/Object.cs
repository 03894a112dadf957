// Stand-in for the Unity engine, not Unity itself: Object, Component, Behaviour and
// MonoBehaviour with only the members that the project's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		/// <summary>
		/// The first component of that type or a derived one on an active object of the scene.
		/// </summary>
		public static Object FindObjectOfType(Type type)
		{
			foreach (Component c in Engine.SceneComponents())
			{
				if (type.IsInstanceOfType(c))
					return c;
			}
			return null;
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Instantiate((Object)original);
		}

		/// <summary>
		/// Clones a GameObject (or a component's object) with its children and components into the
		/// scene; fields that referred inside the original are re-pointed to the clones.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = source.CloneTree(map);
			foreach (Object clone in map.Values)
			{
				if (clone is Component)
					Repoint(clone, map);
			}
			copy.name = source.name + "(Clone)";
			Engine.AddRoot(copy);
			return map[original];
		}

		static void Repoint(Object clone, Dictionary<Object, Object> map)
		{
			for (Type t = clone.GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = f.GetValue(clone);
					if (value is Object o && map.TryGetValue(o, out Object mapped))
					{
						f.SetValue(clone, mapped);
					}
					else if (value is Object[] array)
					{
						Array copy = Array.CreateInstance(f.FieldType.GetElementType(), array.Length);
						for (int i = 0; i < array.Length; i++)
							copy.SetValue(array[i] != null && map.TryGetValue(array[i], out Object m) ? m : array[i], i);
						f.SetValue(clone, copy);
					}
					else if (value is Delegate d)
					{
						Delegate result = null;
						foreach (Delegate part in d.GetInvocationList())
						{
							Delegate next = part;
							if (part.Target is Object target && map.TryGetValue(target, out Object m))
								next = Delegate.CreateDelegate(part.GetType(), m, part.Method);
							result = Delegate.Combine(result, next);
						}
						f.SetValue(clone, result);
					}
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual Component CloneFor(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		private bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				bool wasEnabled = isEnabled;
				isEnabled = value;
				if (value && !wasEnabled && this is MonoBehaviour mb && mb.awoken && gameObject.activeInHierarchy)
					Engine.Send(mb, "OnEnable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
		internal bool destroyed;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine, null);
		}

		/// <summary>
		/// Starts the IEnumerator method of that name, so that StopCoroutine can stop it by name.
		/// </summary>
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo method = Engine.FindMethod(GetType(), methodName);
			return Engine.StartCoroutine(this, (IEnumerator)method.Invoke(this, null), methodName);
		}

		public void StopCoroutine(string methodName)
		{
			Engine.StopCoroutines(this, methodName);
		}

		internal override Component CloneFor(GameObject owner)
		{
			MonoBehaviour copy = (MonoBehaviour)base.CloneFor(owner);
			copy.awoken = false;
			copy.started = false;
			return copy;
		}
	}
}
