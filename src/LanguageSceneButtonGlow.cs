/*
 * Each language button moves a shared glow image onto itself. At start it does this only when its
 * number is the current language; on release it always does, then stores the choice, reloads the
 * strings and refreshes the prompt text.
 */
using UnityEngine;

[System.Serializable]
public class LanguageSceneButtonGlow : MonoBehaviour
{
    public GUITexture GlowButton = null;
    public int MyNumber = 1;
    public GUIText SelectLangText = null;

    public virtual void Start()
    {
        SelectLangText.text = ConstantStrings.selectLanguage;
        if (Constant_Init.SelectLanguage == MyNumber)
        {
            // Rect is a struct, so the inset is copied, edited and assigned back. Only x and y
            // move, so the glow keeps its own size.
            Rect glowInset = GlowButton.pixelInset;
            glowInset.x = base.guiTexture.pixelInset.x;
            glowInset.y = base.guiTexture.pixelInset.y;
            GlowButton.pixelInset = glowInset;
        }
    }
    public virtual void OnMouseUp()
    {
        Rect glowInset = GlowButton.pixelInset;
        glowInset.x = base.guiTexture.pixelInset.x;
        glowInset.y = base.guiTexture.pixelInset.y;
        GlowButton.pixelInset = glowInset;
        Constant_Init.SelectLanguage = MyNumber;
        ConstantStrings.setLanguageStrings(Constant_Init.SelectLanguage);
        PlayerPrefs.SetInt("SelectedLang", Constant_Init.SelectLanguage);
        SelectLangText.text = ConstantStrings.selectLanguage;
    }
    public virtual void OnMouseDown()
    {
    }
    public virtual void Main()
    {
    }
}
