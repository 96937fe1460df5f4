// Stand-in for the Unity engine's UI: graphics that hold their text, texture and colour, and the
// vertex effect hook. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct UIVertex
	{
		public Vector3 position;
		public Color32 color;
	}
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour
	{
		public virtual bool IsActive() { return isActiveAndEnabled; }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : EventSystems.UIBehaviour
	{
		public Color color = Color.white;
		public RectTransform rectTransform { get { return (RectTransform)transform; } }
		internal override bool CopiesAllFields { get { return true; } }
	}

	public class Text : Graphic
	{
		public string text = "";
		public Font font;
		public int fontSize = 14;
		public TextAnchor alignment;
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class Image : Graphic { }

	// The engine hands a graphic's vertices to its effects when it builds the mesh.
	public abstract class BaseVertexEffect : EventSystems.UIBehaviour
	{
		public abstract void ModifyVertices(List<UIVertex> verts);
	}
}
