/*
 * Floats a knock-out label. Update watches the shared Constant_Init.knockOut flag, clears it and
 * starts MoveUp. MoveUp shows the knocked-out name, tweens the label 120 units up over one second,
 * then returns it to the position saved in Start and hides it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ChangePlayerColor : MonoBehaviour
{
    public Renderer muscle_bike = null;
    public Renderer muscle_bike2 = null;
    public Renderer muscle_char = null;
    public Texture2D[] CharacterColor = null;
    public Texture2D[] bikeColor = null;
    public AKLabel label11;
    public Transform timePopUpLabel = null;
    private float fontSize = 2;
    public Text label_knockOut = null;
    [System.NonSerialized]
    public static Vector3 actualPos;
    /// <summary>
    /// Set to 0 when idle and 1 while MoveUp runs. MoveUp sets it back to 0.
    /// </summary>
    private int movingUp = 0;
    public virtual void Start()
    {
        if (label_knockOut != null)
        {
            label11 = new AKLabel(timePopUpLabel, new Vector2(-500, -500), "S+100", fontSize);
            actualPos = label_knockOut.rectTransform.position;
            label_knockOut.gameObject.SetActive(false);
        }
    }
    public virtual void Update()
    {
        // A knock-out raised while the label is still moving stays set, and it is handled once
        // movingUp returns to 0.
        if (Constant_Init.knockOut && movingUp == 0)
        {
            movingUp = 1;
            Constant_Init.knockOut = false;
            if (label_knockOut != null) StartCoroutine(MoveUp());
        }
    }
    public virtual IEnumerator MoveUp()
    {
        label_knockOut.gameObject.SetActive(true);
        label_knockOut.text = Constant_Init.knockedOutCarName;
        iTween.MoveTo(label_knockOut.gameObject, iTween.Hash("position", new Vector3(label_knockOut.rectTransform.position.x, label_knockOut.rectTransform.position.y + 120, label_knockOut.rectTransform.position.z), "time", 1, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(1);
        // Going back to the saved start position lets the next knock-out rise from the same place.
        label_knockOut.rectTransform.position = actualPos;
        label_knockOut.gameObject.SetActive(false);
        movingUp = 0;
    }
    public virtual void Main()
    {
    }
}
