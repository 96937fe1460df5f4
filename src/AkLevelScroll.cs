/*
 * Builds a horizontal strip of level thumbnails from saved PlayerPrefs progress and lets the
 * player drag it, page it by tapping near the screen edges, or open a level by tapping the centred
 * thumbnail. Start seeds progress keys on first run and creates one RawImage per level. Each level
 * also gets a child overlay (stars, lock or grey-out) and a best-time or "Locked." label, and the
 * strip is then placed at the saved level. Each Update, unless Monitor.alertStatus is nonzero,
 * rescales thumbnails by their distance from screen centre and runs manageScrolling. That method
 * drives the shared isTouched state: 1 while dragging, 0 on release, 2 while easing to a
 * half-screen snap point; iTween moves call zeroSpeed when they finish.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Controls scrolling and animation of a set of images.
/// Manages horizontal and vertical scrolling.
/// </summary>
[System.Serializable]
public class AkLevelScroll : MonoBehaviour
{
    /// <summary>
    /// Reference size: each thumbnail is half of it in both axes, and thumbnail centres are half
    /// its width apart.
    /// </summary>
    public Vector2 baseScreenSize;
    public Text selectLevelLabel;
    /// <summary>
    /// One entry per level; its length sets the thumbnail count, the strip width and the
    /// PlayerPrefs keys reset on first run.
    /// </summary>
    public Texture[] levelTextures;
    public Texture starTextureEmpty;
    public Texture starTexture_1;
    public Texture starTexture_2;
    public Texture starTexture_3;
    public Texture lockTexture;
    public Texture greyOutTexture;
    public Font font;
    private bool horizontal = true;		// supporting horizontal scrolling
    private bool vertical = false;		// supporting vertical scrolling
    /// <summary>
    /// Indexed by the saved stars_ value, so that value must be 0 to 3.
    /// </summary>
    private Texture[] starTextures;
    private RectTransform[] imagesArray;
    private RectTransform rectTransform;
    /// <summary>
    /// 1-based number of the last level whose Mission key is 1, updated while thumbnails are built
    /// in order; later levels up to two beyond it get the lock overlay, the rest the grey-out
    /// overlay.
    /// </summary>
    private int highestUnlocked = 0;
    /// <summary>
    /// 1 while the button is held, 0 on the release frame, 2 once slow enough to snap toward
    /// nearTargetX.
    /// </summary>
    private int isTouched;
    /// <summary>
    /// Snap target in world x, always a multiple of Screen.width / 2 (integer division).
    /// </summary>
    private int nearTargetX;
    /// <summary>
    /// Per-frame displacement; x also acts as a moving flag, because Update rescales thumbnails
    /// only while it is nonzero and tweens set it to 0.1 until zeroSpeed clears it.
    /// </summary>
    private Vector2 scrollingSpeed;
    /// <summary>
    /// Sign of the last drag frame, used to give a release with zero speed a minimum push toward a
    /// snap point.
    /// </summary>
    private Vector2 scrollingDirection;
    private Vector2 currentPoint;
    private Vector2 previousPoint;
    /// <summary>
    /// Pointer position at press; a release counts as a tap only if currentPoint still equals it.
    /// </summary>
    private Vector2 pressPoint;

    public virtual void Start()
    {
        // Cast to int when applied, so labels use size 26.
        float messageFontSize = 26.88f;
        Application.targetFrameRate = 60;
        starTextures = new Texture[4];
        starTextures[0] = starTextureEmpty;
        starTextures[1] = starTexture_1;
        starTextures[2] = starTexture_2;
        starTextures[3] = starTexture_3;
        selectLevelLabel.text = ConstantStrings.SelectArea;

        // A Mission-1 value of 0, which is also the result when the key is absent, is treated as
        // no saved progress: every per-level key is reset and only level 1 is unlocked.
        if (PlayerPrefs.GetInt("Mission-1", 0) == 0)
        {
            for (int i = 0; i < levelTextures.Length; i++)
            {
                PlayerPrefs.SetInt("Mission-" + (i + 1), 0);
                PlayerPrefs.SetInt("stars_" + (i + 1), 0);
                PlayerPrefs.SetInt("bestTime_" + (i + 1), 0);
                PlayerPrefs.SetInt("SelectedLevel", 1);
            }
            PlayerPrefs.SetInt("Mission-1", 1);
        }

        rectTransform = (RectTransform)transform;
        // Half-width per level plus one half-width of margin; for 5 levels and baseScreenSize.x
        // 800 the width is 5 * 400 + 400 = 2400.
        float Width = levelTextures.Length * baseScreenSize.x / 2 + baseScreenSize.x / 2;
        rectTransform.sizeDelta = new Vector2(Width, rectTransform.sizeDelta.y);

        imagesArray = new RectTransform[levelTextures.Length];
        for (int i = 0; i < levelTextures.Length; i++)
        {
            GameObject go = new GameObject("Level_" + (i + 1));
            go.transform.parent = transform;
            RawImage levelImage = (RawImage)go.AddComponent(typeof(RawImage));
            levelImage.texture = levelTextures[i];
            RectTransform rt = (RectTransform)go.transform;
            // Centres thumbnails across the strip; with the numbers above, level centres fall at
            // -800, -400, 0, 400 and 800.
            rt.anchoredPosition = new Vector3(-rectTransform.sizeDelta.x / 2 + baseScreenSize.x / 2 + i * baseScreenSize.x / 2, 0, 0);
            rt.sizeDelta = new Vector2(baseScreenSize.x / 2, baseScreenSize.y / 2);
            rt.localScale = new Vector3(1, 1, 1);
            imagesArray[i] = rt;



            GameObject goChild = new GameObject("Level_" + (i + 1));
            goChild.transform.parent = go.transform;
            RawImage levelChildImage = (RawImage)goChild.AddComponent(typeof(RawImage));
            RectTransform rtChild = (RectTransform)goChild.transform;
            rtChild.anchoredPosition = new Vector3(0, 0, 0);
            rtChild.sizeDelta = new Vector2(baseScreenSize.x / 2, baseScreenSize.y / 2);
            rtChild.localScale = new Vector3(1, 1, 1);
            // A Mission value of 1 marks the level as unlocked and shows its star overlay.
            if (PlayerPrefs.GetInt("Mission-" + (i + 1)) == 1)
            {
                levelChildImage.texture = starTextures[PlayerPrefs.GetInt("stars_" + (i + 1))];
                // Because levels are visited in order, the lock or grey-out choice for later
                // levels compares against the highest unlocked level found so far.
                highestUnlocked = i + 1;
            }
            else if (i + 1 <= highestUnlocked + 2)
            {
                levelChildImage.texture = lockTexture;
            }
            else
            {
                levelChildImage.texture = greyOutTexture;
            }

            GameObject textGameObject = new GameObject("ScoreLabel_" + (i + 1));
            textGameObject.transform.parent = go.transform;

            Text messageText = (Text)textGameObject.AddComponent(typeof(Text));
            if (PlayerPrefs.GetInt("Mission-" + (i + 1)) == 1)
            {
                // Best time is stored in hundredths of a second; 12345 gives 123 seconds and is
                // shown as "02:03:45".
                int totalTime = PlayerPrefs.GetInt("bestTime_" + (i + 1));
                int Seconds = totalTime / 100;
                string Minutes = "" + (Seconds / 60);
                string StasisTimeSeconds = "" + (Seconds % 60);
                string StasisTimeMilliSeconds = "" + (totalTime % 100);
                // Each part is re-parsed only to pad single digits with a leading zero.
                if (int.Parse(Minutes) < 10)
                    Minutes = "0" + Minutes;
                if (int.Parse(StasisTimeSeconds) < 10)
                    StasisTimeSeconds = "0" + StasisTimeSeconds;
                if (int.Parse(StasisTimeMilliSeconds) < 10)
                    StasisTimeMilliSeconds = "0" + StasisTimeMilliSeconds;
                messageText.text = "Best Time: " + Minutes + ":" + StasisTimeSeconds + ":" + StasisTimeMilliSeconds;
            }
            else
                messageText.text = "Locked.";
            messageText.font = font;
            messageText.alignment = TextAnchor.LowerCenter;
            messageText.color = Color.white;
            messageText.fontSize = (int)messageFontSize;
            RectTransform rtTimer = (RectTransform)textGameObject.transform;
            // The label box is raised by 15% of the thumbnail height, and its text is aligned to
            // the lower centre.
            rtTimer.anchoredPosition = new Vector3(0, rt.sizeDelta.y * 0.15f, 0);
            rtTimer.sizeDelta = new Vector2(baseScreenSize.x / 2, baseScreenSize.y / 2);
            rtTimer.localScale = new Vector3(1, 1, 1);
        }


        // Shifts the strip left half a screen width per level before the saved one, so
        // SelectedLevel 3 with Screen.width 1000 puts the strip at x = -1000.
        transform.position = new Vector3(-(Screen.width * 0.5f * (PlayerPrefs.GetInt("SelectedLevel") - 1)), transform.position.y, transform.position.z);
        manageImagesScale();
    }

    public virtual void manageImagesScale()
    {
        for (int i = 0; i < imagesArray.Length; i++)
        {
            // Horizontal distance in pixels from the screen centre, made positive below.
            float range = Screen.width / 2f - imagesArray[i].position.x;
            if (range < 0)
                range *= -1;
            // Scale falls linearly with distance and has a floor of 0.5; with Screen.width 1000, a
            // distance of 0 gives 1 and a distance of 500 gives 0.474, raised to 0.5.
            float scaleSize = 1 - range / (Screen.width * 0.95f);
            if (scaleSize < 0.5f)
                scaleSize = 0.5f;
            imagesArray[i].localScale = new Vector3(1, 1, 1) * scaleSize;
        }
    }

    // Update is called once per frame

    public virtual void Update()
    {
        // While Monitor.alertStatus is nonzero, the strip neither scrolls nor rescales; a tap on a
        // locked level sets it to 4.
        if (Monitor.alertStatus != 0)
            return;
        //manage images scale around the middle of the screen.
        if (scrollingSpeed.x != 0)
            manageImagesScale();
        manageScrolling();
    }
    /// <summary>
    /// Called by iTween when a move finishes; clearing x stops the per-frame rescaling in Update.
    /// </summary>
    public virtual void zeroSpeed()
    {
        scrollingSpeed.x = 0;
    }

    public virtual void manageScrolling()
    {
        // Press frame: records the start point and shrinks the thumbnail under the pointer to 90%
        // as feedback, but only if it sits within 20 px of screen centre.
        if (Input.GetButtonDown("Fire1"))
        {
            isTouched = 1;
            currentPoint = Input.mousePosition;
            previousPoint = Input.mousePosition;
            pressPoint = Input.mousePosition;
            for (int i = 0; i < imagesArray.Length; i++)
            {
                // Hit box centred on the thumbnail, sized to the thumbnail base size times its own
                // scale and its parent's scale.
                if (new Rect(imagesArray[i].position.x - imagesArray[i].localScale.x * imagesArray[i].parent.localScale.x * baseScreenSize.x / 4,
                             imagesArray[i].position.y - imagesArray[i].localScale.y * imagesArray[i].parent.localScale.y * baseScreenSize.y / 4,
                             imagesArray[i].localScale.x * imagesArray[i].parent.localScale.x * baseScreenSize.x / 2,
                             imagesArray[i].localScale.x * imagesArray[i].parent.localScale.y * baseScreenSize.y / 2).Contains(currentPoint))
                {
                    float range = imagesArray[i].position.x - Screen.width / 2f;
                    if (range < 0)
                        range *= -1;
                    if (range <= 20)
                        imagesArray[i].localScale = imagesArray[i].localScale * 0.9f;
                }
            }
        }
        // currentPoint still holds the last held-frame position here, because isTouched is cleared
        // before the drag block below runs.
        if (Input.GetButtonUp("Fire1"))
        {
            isTouched = 0;
            if (currentPoint == pressPoint)
            {
                for (int i = 0; i < imagesArray.Length; i++)
                {
                    if (new Rect(imagesArray[i].position.x - imagesArray[i].localScale.x * imagesArray[i].parent.localScale.x * baseScreenSize.x / 4,
                         imagesArray[i].position.y - imagesArray[i].localScale.y * imagesArray[i].parent.localScale.y * baseScreenSize.y / 4,
                         imagesArray[i].localScale.x * imagesArray[i].parent.localScale.x * baseScreenSize.x / 2,
                         imagesArray[i].localScale.x * imagesArray[i].parent.localScale.y * baseScreenSize.y / 2).Contains(currentPoint))
                    {
                        float range = imagesArray[i].position.x - Screen.width / 2f;
                        if (range < 0)
                            range *= -1;
                        if (range <= 20)
                        {
                            // Restores the press-shrunk scale before acting on the tap.
                            imagesArray[i].localScale = new Vector3(1, 1, 1);
                            MusicPlayingScript.@delegate.playButtonEffect();

                            // Locked level: the alert text depends on whether the level is within
                            // two of the highest unlocked one; the direction is cleared so no
                            // release push follows.
                            if (PlayerPrefs.GetInt("Mission-" + (i + 1)) == 0)
                            {
                                if (i + 1 <= highestUnlocked + 2)
                                {
                                    Monitor.responseHeading = ConstantStrings.LEVEL_LOCKED;
                                    Monitor.responseDescription = ConstantStrings.COMPLETE_PREVIOUS;
                                }
                                else
                                {
                                    Monitor.responseHeading = ConstantStrings.STAGE_UNREVEALED;
                                    Monitor.responseDescription = ConstantStrings.UNLOCK_PREVIOUS;
                                }
                                scrollingDirection.x = 0;
                                Monitor.alertStatus = 4;
                            }
                            else
                            {
                                // Unlocked level: saves the choice and loads the scene named
                                // "level_" plus the 1-based index.
                                Monitor.alertStatus = 1;
                                Monitor.delegateObject.activateLoading();
                                PlayerPrefs.SetInt("SelectedLevel", i + 1);
                                Constant_Init.LevelSelection = i+1;
                                print("i = " + i + " Level" + PlayerPrefs.GetInt("SelectedLevel", i + 1));
                                Application.LoadLevel("level_" + (i + 1));
                            }
                        }
                    }
                }
                // Taps in the bottom 15% of the screen never page the strip.
                if (!(Input.mousePosition.y <= Screen.height * 0.15f))
                {
                    // Paging is allowed only when the strip rests exactly on a half-screen
                    // multiple, that is, not mid-snap.
                    if (((int)transform.position.x) % (Screen.width / 2) == 0)
                    {
                        // A tap in the right 20% moves the strip half a screen left unless it is
                        // already on the last level, and a tap in the left 20% moves it right
                        // unless x is 0; speed 0.1 keeps thumbnails rescaling during the tween.
                        if (currentPoint.x > Screen.width * 0.8f)
                            if (transform.position.x > -(Screen.width * 0.5f * (imagesArray.Length - 1)))
                            {
                                scrollingSpeed.x = 0.1f;
                                iTween.Stop(this.gameObject);
                                iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(transform.position.x - Screen.width * 0.5f, transform.position.y, transform.position.z), "time", 0.4f, "easetype", iTween.EaseType.easeOutSine, "oncomplete", "zeroSpeed", "oncompletetarget", this.gameObject));
                            }
                        if (currentPoint.x < Screen.width * 0.2f)
                            if (((int)transform.position.x) < 0)
                            {
                                scrollingSpeed.x = 0.1f;
                                iTween.Stop(this.gameObject);
                                iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(transform.position.x + Screen.width * 0.5f, transform.position.y, transform.position.z), "time", 0.4f, "easetype", iTween.EaseType.easeOutSine, "oncomplete", "zeroSpeed", "oncompletetarget", this.gameObject));
                            }
                    }
                }
            }
        }
        // While held, the strip follows the pointer at twice its horizontal frame delta.
        if (isTouched == 1)
        {
            currentPoint = Input.mousePosition;
            scrollingSpeed.x = (currentPoint.x - previousPoint.x)*2;
            scrollingSpeed.y = currentPoint.y - previousPoint.y;
            if (scrollingSpeed.x > 0)
                scrollingDirection.x = 1;
            if (scrollingSpeed.x < 0)
                scrollingDirection.x = -1;
            previousPoint = Input.mousePosition;

        }
        // Momentum above 1% of screen width decays by 5% per frame.
        if (scrollingSpeed.x != 0)
            if (scrollingSpeed.x > Screen.width * 0.01f || scrollingSpeed.x < -Screen.width * 0.01f)
                scrollingSpeed.x = scrollingSpeed.x * 0.95f;

        // After release, once speed falls below 1% of screen width, a snap target is chosen and
        // isTouched becomes 2.
        if (isTouched == 0)
        {

            if (!(scrollingSpeed.x > Screen.width * 0.01f || scrollingSpeed.x < -Screen.width * 0.01f))
            {
                // A release with zero speed gets a push of 1% of screen width in the last drag
                // direction, or none if that direction is 0.
                if (scrollingSpeed.x == 0)
                {
                    if (scrollingDirection.x > 0)
                    {
                        scrollingSpeed.x = Screen.width * 0.01f;
                    }
                    else if (scrollingDirection.x < 0)
                    {
                        scrollingSpeed.x = -Screen.width * 0.01f;
                    }
                    scrollingDirection.x = 0;
                }

                // Integer division truncates toward zero, so moving right snaps to the next
                // multiple toward zero and moving left to the one beyond it; with Screen.width
                // 1000 and x = -730, these are -500 and -1000.
                if (scrollingSpeed.x > 0)
                    nearTargetX = ((int)transform.position.x / (Screen.width / 2)) * (Screen.width / 2);
                else if (scrollingSpeed.x < 0)
                    nearTargetX = (((int)transform.position.x / (Screen.width / 2)) - 1) * (Screen.width / 2);
                isTouched = 2;


            }

            // Vertical momentum decays by 5% per frame and is zeroed within ±0.1.
            if (scrollingSpeed.y != 0)
                scrollingSpeed.y = scrollingSpeed.y * 0.95f;

            if (scrollingSpeed.y <= 0.1f && scrollingSpeed.y >= -0.1f)
                scrollingSpeed.y = 0;



            // Past either end, the strip eases back to the end position with an overshoot tween.
            if (transform.position.x > 0)
            {
                scrollingSpeed.x = 0.1f;
                iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0, transform.position.y, transform.position.z), "time", 0.5f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "zeroSpeed", "oncompletetarget", this.gameObject));
            }

            if (transform.position.x < -(Screen.width * 0.5f * (imagesArray.Length - 1)))
            {
                scrollingSpeed.x = 0.1f;
                iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(-(Screen.width * 0.5f * (imagesArray.Length - 1)), transform.position.y, transform.position.z), "time", 0.5f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "zeroSpeed", "oncompletetarget", this.gameObject));
            }
        }
        // Dragging beyond either end cuts speed to one eighth, which resists the drag.
        if (isTouched == 1)
        {
            if (transform.position.x > 0 || transform.position.x < -(Screen.width * 0.5f * (imagesArray.Length - 1)))
                scrollingSpeed.x = scrollingSpeed.x * 0.125f;
        }
        // Free movement applies only outside snapping; vertical movement is off while vertical is
        // false.
        if (isTouched != 2)
            transform.position = new Vector3(transform.position.x + ((horizontal) ? scrollingSpeed.x : 0), transform.position.y + ((vertical) ? scrollingSpeed.y : 0), transform.position.z);
        // Snapping steps by the current speed toward nearTargetX and clamps on overshoot, zeroing
        // speed; this relies on the speed sign pointing at the target.
        if(isTouched == 2)
        {
            if(transform.position.x < nearTargetX)
            { 
                float position = transform.position.x + scrollingSpeed.x;
                transform.position = new Vector3(position,transform.position.y,transform.position.z);
                if (transform.position.x > nearTargetX)
                {
                    transform.position = new Vector3(nearTargetX, transform.position.y, transform.position.z);
                    scrollingSpeed.x = 0;
                }
            }
            if(transform.position.x > nearTargetX)
            {
                float position = transform.position.x + scrollingSpeed.x;
                transform.position = new Vector3(position,transform.position.y,transform.position.z);
                if (transform.position.x < nearTargetX)
                {
                    transform.position = new Vector3(nearTargetX, transform.position.y, transform.position.z);
                    scrollingSpeed.x = 0;
                }
            }
        }
    }
}
