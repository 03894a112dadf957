// Stand-in for the Unity engine, not Unity itself: the host side that Unity would be. It holds
// the scene, sends the messages (Awake, OnEnable, Start, Update, LateUpdate, OnGUI) by reflection,
// runs coroutines and loads the scenes registered under their names. The program that hosts the
// scripts drives it a frame at a time at a fixed step, with no real sleeping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static float StepTime = 0.02f;

		static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly List<Event> events = new List<Event>();
		static GameObject clicked;
		static string levelToLoad;
		static double time;

		public static int frameCount { get; private set; }
		public static string loadedLevel { get; private set; }

		/// <summary>
		/// Forgets every scene, object and coroutine and restarts the clock.
		/// </summary>
		public static void Reset()
		{
			DestroyScene();
			scenes.Clear();
			time = 0;
			frameCount = 0;
			Time.time = 0;
			loadedLevel = null;
			Input.keysDown.Clear();
		}

		public static void RegisterScene(string sceneName, Action build)
		{
			scenes[sceneName] = build;
		}

		/// <summary>
		/// Destroys every object of the scene and builds the scene registered under that name.
		/// </summary>
		public static void LoadScene(string sceneName)
		{
			DestroyScene();
			loadedLevel = sceneName;
			scenes[sceneName]();
		}

		internal static void LoadAtEndOfFrame(string sceneName)
		{
			levelToLoad = sceneName;
		}

		static void DestroyScene()
		{
			foreach (GameObject root in roots.ToList())
			{
				foreach (GameObject o in root.SelfAndDescendants())
				{
					o.inScene = false;
					foreach (MonoBehaviour mb in o.components.OfType<MonoBehaviour>())
						mb.destroyed = true;
				}
			}
			roots.Clear();
			coroutines.Clear();
			levelToLoad = null;
		}

		internal static void AddRoot(GameObject go)
		{
			roots.Add(go);
			bool wasInScene = go.inScene;
			go.SetInScene(true);
			if (!wasInScene)
				Awaken(go);
		}

		internal static void RemoveRoot(GameObject go)
		{
			roots.Remove(go);
		}

		public static IEnumerable<GameObject> SceneObjects()
		{
			return roots.ToList().SelectMany(r => r.SelfAndDescendants()).Where(o => o.activeInHierarchy);
		}

		internal static IEnumerable<Component> SceneComponents()
		{
			return SceneObjects().SelectMany(o => o.components.ToList());
		}

		/// <summary>
		/// The first active object of the scene with that name, in the hierarchy's order.
		/// </summary>
		public static GameObject Find(string objectName)
		{
			return SceneObjects().FirstOrDefault(o => o.name == objectName);
		}

		internal static void Awaken(GameObject go)
		{
			foreach (GameObject o in go.SelfAndDescendants().Where(o => o.inScene && o.activeInHierarchy))
			{
				foreach (MonoBehaviour mb in o.components.OfType<MonoBehaviour>().ToList())
				{
					if (!mb.awoken)
						Awaken(mb);
					else if (mb.enabled)
						Send(mb, "OnEnable");
				}
			}
		}

		internal static void Awaken(MonoBehaviour mb)
		{
			mb.awoken = true;
			Send(mb, "Awake");
			if (mb.enabled)
				Send(mb, "OnEnable");
		}

		internal static MethodInfo FindMethod(Type type, string methodName)
		{
			if (methods.TryGetValue((type, methodName), out MethodInfo found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				found = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			}
			methods[(type, methodName)] = found;
			return found;
		}

		/// <summary>
		/// Calls the message on the behaviour if it has it, whatever its access; an exception is
		/// logged and the frame goes on, as in Unity.
		/// </summary>
		internal static void Send(MonoBehaviour mb, string message)
		{
			MethodInfo method = FindMethod(mb.GetType(), message);
			if (method == null)
				return;
			try
			{
				method.Invoke(mb, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		static List<MonoBehaviour> Running()
		{
			return SceneComponents().OfType<MonoBehaviour>().Where(mb => mb.enabled && !mb.destroyed).ToList();
		}

		public static void PressKey(KeyCode key, char character = '\0')
		{
			Input.keysDown.Add(key);
			events.Add(new Event { keyCode = key, character = character });
		}

		/// <summary>
		/// Presses the mouse on the object for this frame and releases it in the next, where a
		/// UIButton fires (when enabled) or a UIInput becomes selected.
		/// </summary>
		public static void Click(GameObject target)
		{
			Input.mouseDown = true;
			Step();
			Input.mouseUp = true;
			clicked = target;
			Step();
		}

		/// <summary>
		/// Runs one frame: Start for new behaviours, the click of this frame, Update, coroutines,
		/// LateUpdate, OnGUI for each key pressed, then a level load that was asked for and the
		/// Start of its behaviours.
		/// </summary>
		public static void Step()
		{
			frameCount++;
			time += StepTime;
			Time.time = (float)time;
			Time.deltaTime = StepTime;

			StartNew();
			if (clicked != null)
			{
				GameObject target = clicked;
				clicked = null;
				foreach (IClickable c in target.components.OfType<IClickable>().ToList())
					c.OnClick();
			}
			foreach (MonoBehaviour mb in Running())
				Send(mb, "Update");
			RunCoroutines();
			foreach (MonoBehaviour mb in Running())
				Send(mb, "LateUpdate");
			foreach (Event e in events)
			{
				Event.current = e;
				foreach (MonoBehaviour mb in Running())
					Send(mb, "OnGUI");
			}
			Event.current = null;
			events.Clear();
			Input.keysDown.Clear();
			Input.mouseDown = false;
			Input.mouseUp = false;

			if (levelToLoad != null)
			{
				LoadScene(levelToLoad);
				// The loaded scene is drawn only after its behaviours' Start.
				StartNew();
			}
		}

		static void StartNew()
		{
			List<MonoBehaviour> unstarted;
			while ((unstarted = Running().Where(mb => !mb.started).ToList()).Count > 0)
			{
				foreach (MonoBehaviour mb in unstarted)
				{
					mb.started = true;
					Send(mb, "Start");
				}
			}
		}

		public static void Wait(float seconds)
		{
			int frames = (int)Math.Round(seconds / StepTime);
			for (int i = 0; i < frames; i++)
				Step();
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
			coroutines.Add(c);
			Advance(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine c in coroutines.Where(c => c.owner == owner && c.methodName == methodName).ToList())
				Finish(c);
		}

		static void Finish(Coroutine c)
		{
			c.done = true;
			coroutines.Remove(c);
		}

		static void RunCoroutines()
		{
			foreach (Coroutine c in coroutines.ToList())
			{
				if (!c.done && c.waitingOn == null && frameCount >= c.resumeFrame && time + 1e-4 >= c.resumeTime)
					Advance(c);
			}
		}

		/// <summary>
		/// Runs the coroutine to its next yield: null waits a frame, WaitForSeconds its game time
		/// (at least a frame), a Coroutine until that one ends. A finished coroutine resumes the
		/// one that waits on it at once.
		/// </summary>
		static void Advance(Coroutine c)
		{
			if (c.done)
				return;
			if (c.owner.destroyed)
			{
				Finish(c);
				return;
			}
			bool more;
			try
			{
				more = c.routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more)
			{
				Finish(c);
				Coroutine waiter = coroutines.FirstOrDefault(w => w.waitingOn == c);
				if (waiter != null)
				{
					waiter.waitingOn = null;
					Advance(waiter);
				}
				return;
			}
			c.resumeFrame = frameCount + 1;
			c.resumeTime = 0;
			object current = c.routine.Current;
			if (current is WaitForSeconds wait)
			{
				c.resumeTime = time + wait.seconds;
			}
			else if (current is Coroutine inner)
			{
				if (inner.done)
					Advance(c);
				else
					c.waitingOn = inner;
			}
		}
	}

	/// <summary>
	/// What a mouse click on its object does; the NGUI widgets implement it.
	/// </summary>
	public interface IClickable
	{
		void OnClick();
	}
}
