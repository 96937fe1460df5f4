[System.Serializable]
public class ChangeColor : UnityEngine.MonoBehaviour
	{
		public UnityEngine.Texture2D[] PlayerCarColor_L;
		public UnityEngine.Texture2D[] CharacterColor;
		public UnityEngine.Renderer PlayerBikeRenderer;
		public UnityEngine.Renderer PlayerBikeRenderer_tyre1;
		public UnityEngine.Renderer PlayerBikeRenderer_tyre2;
		public UnityEngine.Renderer characterRenderer1;
		[System.NonSerialized]
		public static int counter_of_PlayerTexture = (int)0;
		[System.NonSerialized]
		public static bool change_bike = (bool)true;
		public bool TextureChangeFlag;
		[System.NonSerialized]
		public static bool changeBike = (bool)false;
		[System.NonSerialized]
		public static bool changeBikeColor = (bool)false;
	
		public virtual void Start ()
		{
			changeBike = (bool)(false);
			change_bike = (bool)(true);
			changeBikeColor = (bool)(false);
		}
	
		public virtual System.Collections.IEnumerator OnMouseDown ()
		{
			if (change_bike && !changeBikeColor) {
				change_bike = (bool)(false);
				changeBikeColor = (bool)(true);
				yield return new UnityEngine.WaitForSeconds((float)0.5f);
				characterRenderer1.material.mainTexture = (UnityEngine.Texture)CharacterColor [counter_of_PlayerTexture];
				PlayerBikeRenderer.material.mainTexture = (UnityEngine.Texture)PlayerCarColor_L [counter_of_PlayerTexture];
				PlayerBikeRenderer_tyre1.material.mainTexture = (UnityEngine.Texture)PlayerCarColor_L [counter_of_PlayerTexture];
				PlayerBikeRenderer_tyre2.material.mainTexture = (UnityEngine.Texture)PlayerCarColor_L [counter_of_PlayerTexture];
				counter_of_PlayerTexture++;
				if (counter_of_PlayerTexture > (int)4) {
					counter_of_PlayerTexture = (int)0;
				}
				yield return new UnityEngine.WaitForSeconds((float)0.6f);
				change_bike = (bool)(true);
			}
		}
	
		public virtual void Main ()
		{
		}
	}
