// A small replacement of NGUI's widgets, written from the project's callers; not NGUI itself.
using System;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	/// <summary>
	/// Orders the children by object name.
	/// </summary>
	public void Reposition()
	{
		gameObject.children.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
	}
}

public class UITable : MonoBehaviour
{
	/// <summary>
	/// Keeps the children in the order they were added.
	/// </summary>
	public void Reposition()
	{
	}
}

public static class NGUITools
{
	/// <summary>
	/// Instantiates the prefab as the parent's last child.
	/// </summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject child = UnityEngine.Object.Instantiate(prefab);
		child.SetParent(parent);
		return child;
	}

	/// <summary>
	/// True when the object is active and it and every object above it has no widget or panel
	/// with alpha 0.
	/// </summary>
	public static bool IsShown(GameObject go)
	{
		if (!go.activeInHierarchy)
			return false;
		for (GameObject o = go; o != null; o = o.parent)
		{
			UIWidget widget = o.GetComponent<UIWidget>();
			UIPanel panel = o.GetComponent<UIPanel>();
			if ((widget != null && widget.alpha <= 0f) || (panel != null && panel.alpha <= 0f))
				return false;
		}
		return true;
	}
}
