/*
 * Drives one UI Text chosen by its number: 1, 2 and 1000 show fixed text, 3 to 7 show Monitor race
 * statistics, and 101 and 102 show the Monitor alert heading and description. Statistic labels
 * start half a screen to the right. When their value changes, checkOnScreen may tween them to
 * their recorded position, and the tween's completion calls moveOut, which slides them back off
 * after one second. Text is reassigned only when it differs.
 */
using UnityEngine;

using UnityEngine.UI;


[System.Serializable]
public class AkTextUpdater : MonoBehaviour
{
    public int number;
    private Text textComponent;
    private int fadeFlag = -1;
    /// <summary>
    /// Scale and position captured in Start before any offset, used as the home values for tweens.
    /// </summary>
    Vector3 ActualScale;
    Vector3 ActualPosition;
    /// <summary>
    /// 1 while a label is slid in, which keeps a value change from restarting its entry tween.
    /// </summary>
    int isOnScreen = 0;

    public virtual void Start()
    {
        textComponent = (Text)transform.GetComponent(typeof(Text));
        ActualScale = transform.localScale;
        ActualPosition = transform.position;
        fadeFlag = -1;
        if(number >=3 && number <= 7)
        {
            isOnScreen = 0;
            // Statistic labels start half a screen width to the right of their home position.
            transform.position = new Vector3(transform.position.x + Screen.width / 2f, transform.position.y, transform.position.z);
        }
        if (number == 1000)
            textComponent.text = "Select it";
    }


    // Update is called once per frame

    public virtual void Update()
    {
        if (number == 1)
        {
            if(textComponent.text != "" + ConstantStrings.WRONG_WAY)
            textComponent.text = "" + ConstantStrings.WRONG_WAY;
        }
        if (number == 2)
        {
            if (textComponent.text != "" + ConstantStrings.LOADING + "...")
                textComponent.text = "" + ConstantStrings.LOADING + "...";
        }
        if (number == 3)
        {
            // checkOnScreen runs only when the displayed value actually changes.
            if (textComponent.text != "Overtakes: " + Monitor.currentOvertakesCount)
            {
                textComponent.text = "Overtakes: " + Monitor.currentOvertakesCount;
                checkOnScreen();
            }
        }
        if (number == 4)
        {
            if (textComponent.text != "Enemies Crashed: " + Monitor.currentEnemiesCrashCount)
            {
                textComponent.text = "Enemies Crashed: " + Monitor.currentEnemiesCrashCount;
                checkOnScreen();
            }
        }
        if (number == 5)
        {
            // The count is in milliseconds; 12345 is shown as "12:345".
            if (textComponent.text != "@Number 1 (Secs): " + (Monitor.currentNumberOneSecondsCount/1000)+":"+(Monitor.currentNumberOneSecondsCount%1000).ToString("000"))
            {
                textComponent.text = "@Number 1 (Secs): " + (Monitor.currentNumberOneSecondsCount/1000)+":"+(Monitor.currentNumberOneSecondsCount%1000).ToString("000");
                checkOnScreen();
            }
        }
        if (number == 6)
        {
            if (textComponent.text != "Skid Time(Secs): " + (Monitor.currentSkidSecondsCount / 1000) + ":" + (Monitor.currentSkidSecondsCount % 1000).ToString("000"))
            {
                textComponent.text = "Skid Time(Secs): " + (Monitor.currentSkidSecondsCount / 1000) + ":" + (Monitor.currentSkidSecondsCount % 1000).ToString("000");
                checkOnScreen();
            }
        }
        if (number == 7)
        {
            if (textComponent.text != "Crash Count: " + Monitor.currentCrashCount)
            {
                textComponent.text = "Crash Count: " + Monitor.currentCrashCount;
                checkOnScreen();
            }
        }
        if (number == 101)
        {
            if (textComponent.text != "" + Monitor.responseHeading)
                textComponent.text = "" + Monitor.responseHeading;
        }
        if (number == 102)
        {
            if (textComponent.text != "" + Monitor.responseDescription)
                textComponent.text = "" + Monitor.responseDescription;
        }
    }

    public virtual void checkOnScreen()
    {
        // Labels slide in only while Monitor.gameStatus is 3, except the crash count, which also
        // slides in once it is nonzero.
        if (isOnScreen == 0 && (Monitor.gameStatus == 3 || (number == 7 && Monitor.currentCrashCount != 0)))
        {
            iTween.Stop(this.gameObject);
            iTween.MoveTo(this.gameObject, iTween.Hash("position", ActualPosition, "time", 0.7f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "moveOut", "oncompletetarget", this.gameObject));

            isOnScreen = 1;
        }
    }

    public virtual void moveOut()
    {
        iTween.Stop(this.gameObject);
        // The exit target is half a screen right of the position at call time, which is the home
        // position once the entry tween completes.
        iTween.MoveTo(this.gameObject, iTween.Hash("delay", 1, "position", new Vector3(transform.position.x + Screen.width / 2f, transform.position.y, transform.position.z), "time", 0.7f, "easetype", iTween.EaseType.easeInBack));

        // Cleared at once, so a new value change can stop the delayed exit and slide the label
        // back in.
        isOnScreen = 0;
    }

    public virtual void scaleEffect(float scl)
    {
        // Pulses to ActualScale times scl over 0.1 s, then scaleActual returns it to ActualScale.
        iTween.ScaleTo(this.gameObject, iTween.Hash("scale", ActualScale * scl, "time", 0.1f, "easetype", iTween.EaseType.easeInSine, "oncomplete", "scaleActual", "oncompletetarget", this.gameObject));
    }

    public virtual void scaleActual()
    {
        iTween.Stop(this.gameObject);
        iTween.ScaleTo(this.gameObject, iTween.Hash("scale", ActualScale, "time", 0.1f, "easetype", iTween.EaseType.easeOutBack));

    }

    public virtual string stringIn00xxxFormat(int n)
    {
        // Left-pads a non-negative number to six digits: 42 gives "000042", and 100000 or more is
        // returned unpadded.
        if (n / (10) != 0)
            if (n / (10 * 10) != 0)
                if (n / (10 * 10 * 10) != 0)
                    if (n / (10 * 10 * 10 * 10) != 0)
                        if (n / (10 * 10 * 10 * 10 * 10) != 0)
                            return "" + n;
                        else
                            return "0" + n;
                    else
                        return "00" + n;
                else
                    return "000" + n;
            else
                return "0000" + n;
        else
            return "00000" + n;
    }
}
