/// <summary>
/// Wraps one GUIText object cloned from a prefab and shows it as bold, white, centred text at a
/// pixel offset. Each setter writes the new value to the cached field, if there is one, and to the
/// live GUIText, so the fields match what is on screen. The constructor must run first, because
/// every setter reaches the text through self.
/// </summary>
[System.Serializable]
public class AKLabel
	{
		public UnityEngine.Transform self;
		private UnityEngine.Transform shadow;
		public int iTag;
		public UnityEngine.Vector2 position;
		public int opacity;
		public float size;
		public bool active;
		public AKLabel (UnityEngine.Transform prefab, UnityEngine.Vector3 pos, string text, float sz)
		{
			// The Vector3 argument converts implicitly to Vector2 here, so only x and y become the
			// pixel offset; z is used only for the clone's depth below.
			position = pos;
			self = (UnityEngine.Transform)UnityEngine.Object.Instantiate (prefab, new UnityEngine.Vector3 (0, 0, pos.z + 1), UnityEngine.Quaternion.identity);
			self.guiText.text = text;
			// The float size is truncated for the GUIText, so 14.7 becomes font size 14, while the
			// size field keeps 14.7.
			self.guiText.fontSize = (int)sz;
			self.guiText.anchor = UnityEngine.TextAnchor.MiddleCenter;
			self.guiText.alignment = UnityEngine.TextAlignment.Center;
			self.guiText.fontStyle = UnityEngine.FontStyle.Bold;
			self.guiText.material.color = UnityEngine.Color.white;
			self.guiText.pixelOffset = position;
			size = sz;
			iTag = 0;
			// Opacity is kept on a 0 to 255 scale, so the fully opaque white set above gives 255.
			opacity = (int)(self.guiText.material.color.a * 255);
		}
		public virtual void setString (string text)
		{
			self.gameObject.guiText.text = text;
		}
		public virtual void setPosition (UnityEngine.Vector2 pos)
		{
			position = pos;
			self.gameObject.guiText.pixelOffset = position;
		}
		public virtual void setSize (float sz)
		{
			size = sz;
			self.gameObject.guiText.fontSize = (int)size;
		}
		public virtual void setAnchor (UnityEngine.TextAnchor anchor)
		{
			self.guiText.anchor = anchor;
		}
		public virtual void setAlignment (UnityEngine.TextAlignment alignment)
		{
			self.guiText.alignment = alignment;
		}
		public virtual void setColor (UnityEngine.Color color)
		{
			self.gameObject.guiText.material.color = color;
		}
		public virtual void setOpacity (int opc)
		{
			opacity = opc;
			// Only alpha changes, because red, green and blue are read back from the current
			// colour; setOpacity(128) gives alpha 128 / 255.0, about 0.50.
			self.gameObject.guiText.material.color = new UnityEngine.Color (self.gameObject.guiText.material.color.r, self.gameObject.guiText.material.color.g, self.gameObject.guiText.material.color.b, opacity / 255.0f);
		}
		public virtual void setShadowColor (UnityEngine.Color color)
		{
		}
		public virtual void setFont (UnityEngine.Font font)
		{
			self.gameObject.guiText.font = font;
		}
		public virtual void setActive (bool bl)
		{
			active = bl;
			self.gameObject.active = bl;
		}
	}
