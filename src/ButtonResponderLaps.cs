/*
 * Handles plus and minus buttons that change the shared lap count in Monitor, save it to
 * PlayerPrefs under "lapCount" and show it in a label. Bounds are not checked on click; instead
 * OnUpdate disables and dims the minus button at 1 lap and the plus button at totalLaps.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class ButtonResponderLaps : ButtonListener
{
    public int buttonNumber;
    public int totalLaps;
    public Text lapCountText;
    public override void OnStart()
    {
        lapCountText.text = string.Empty + ConstantStrings.LAP_COUNT + ": " + Monitor.lapCount;
    }

    public override void OnButtonClicked()
    {
        respondToButtonClick();
    }

    public virtual void respondToButtonClick()
    {
        if (buttonNumber == 1)
        {
            Monitor.lapCount++;
        }
        if (buttonNumber == -1)
        {
            Monitor.lapCount--;
        }
        // Saving and relabeling run for any buttonNumber, even one that left the count unchanged.
        PlayerPrefs.SetInt("lapCount", Monitor.lapCount);
        lapCountText.text = string.Empty + ConstantStrings.LAP_COUNT + ": " + Monitor.lapCount;
    }
    public override void OnUpdate()
    {
        if (buttonNumber == -1)
        {
            // Only exact equality is checked, so a count already outside 1 to totalLaps leaves the
            // button enabled.
            if (Monitor.lapCount == 1)
            {
                isEnabled = false;
                // Alpha 50/255 (about 0.2) dims the disabled button while keeping its colour.
                this.rawImageComponent.color = new Color(this.rawImageComponent.color.r, this.rawImageComponent.color.g, this.rawImageComponent.color.b, 50.0f / 255.0f);
            }
            else
            {
                isEnabled = true;
                this.rawImageComponent.color = new Color(this.rawImageComponent.color.r, this.rawImageComponent.color.g, this.rawImageComponent.color.b, 255.0f / 255.0f);

            }
        }
        if (buttonNumber == 1)
        {
            // With totalLaps 5 and lapCount 5, the plus button is disabled and dimmed until minus
            // lowers the count.
            if (Monitor.lapCount == totalLaps)
            {
                isEnabled = false;
                this.rawImageComponent.color = new Color(this.rawImageComponent.color.r, this.rawImageComponent.color.g, this.rawImageComponent.color.b, 50.0f / 255.0f);
            }
            else
            {
                isEnabled = true;
                this.rawImageComponent.color = new Color(this.rawImageComponent.color.r, this.rawImageComponent.color.g, this.rawImageComponent.color.b, 255.0f / 255.0f);


            }
        }
    }
}
