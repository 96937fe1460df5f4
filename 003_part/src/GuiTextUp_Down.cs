using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GuiTextUp_Down : MonoBehaviour
{
	public float w_multi = 0.0f;
	public float h_multi = 0.0f;
	[NonSerialized]
	public static Font font;
	public bool levelCntFlag = false;

	public virtual void  Start()
	{
		int W = Screen.width;
		int H = Screen.height;
		w_multi = W / 480.0f;
		h_multi = H / 320.0f;
		Vector2 offset = guiText.pixelOffset;
		offset.x = guiText.pixelOffset.x * w_multi;
		guiText.pixelOffset = offset;
		offset = guiText.pixelOffset;
		offset.y = guiText.pixelOffset.y * h_multi;
		guiText.pixelOffset = offset;
		this.levelCntFlag = true;
	}

	public virtual void  Update()
	{
		if (this.levelCntFlag == true)
		{
			this.levelCntFlag = false;
			guiText.font = font;
			StartCoroutine(Down(0, string.Empty + ConstantStrings.Level + "-  " + Application.loadedLevel, false));
		}
	}

	public virtual IEnumerator Down(int indexpos, string str, bool flag)
	{
		int condition = 220;
		if (flag == true)
		{
			float temp;
			float h = temp = 280 * h_multi;
			Vector2 temp1;
			Vector2 vect = temp1 = guiText.pixelOffset;
			float temp2;
			vect.y = temp2 = h;
			Vector2 temp3;
			guiText.pixelOffset = temp3 = vect;
			guiText.color = Color.black;
			guiText.text = ConstantScript.TextsA [indexpos];
			guiText.enabled = true;
			for (int i = 280; i >= condition; i = i - 10)
			{
				yield return new WaitForSeconds(.00001f);
				float temp4;
				float y = temp4 = i * h_multi;
				Vector2 temp5;
				Vector2 mGuiTextLevelCount = temp5 = guiText.pixelOffset;
				float temp6;
				mGuiTextLevelCount.y = temp6 = y;
				Vector2 temp7;
				guiText.pixelOffset = temp7 = mGuiTextLevelCount;
			}
			yield return new WaitForSeconds(1);
			guiText.enabled = false;
		}
		else
		{
			guiText.text = str;
			guiText.enabled = true;
			for (int i = 280; i >= condition; i = i - 20)
			{
				yield return new WaitForSeconds(.00001f);
				float temp8;
				float z = temp8 = i * h_multi;
				Vector2 temp9;
				Vector2 mGuiTextLevelCount = temp9 = guiText.pixelOffset;
				float temp10;
				mGuiTextLevelCount.y = temp10 = z;
				Vector2 temp11;
				guiText.pixelOffset = temp11 = mGuiTextLevelCount;

			}
			yield return new WaitForSeconds(1);
			for (int i = condition; i <= 330; i = i + 20)
			{
				yield return new WaitForSeconds(.00001f);
				float temp12;
				float z = temp12 = i * h_multi;
				Vector2 temp13;
				Vector2 mGuiTextLevelCount = temp13 = guiText.pixelOffset;
				float temp14;
				mGuiTextLevelCount.y = temp14 = z;
				Vector2 temp15;
				guiText.pixelOffset = temp15 = mGuiTextLevelCount;
			}
			yield return new WaitForSeconds(.00001f);
			guiText.enabled = false;
		}
	}

	public virtual void  Main()
	{
	}
}
