using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ButtonListener : MonoBehaviour
{
    //Scale On Hold
    public bool scaleOnHold = true;
    //Texture to display when selected
    public Texture heldTexture;
    //Color to lerp when button held
    public Color heldColor;
    //Original button color (set in Start())
    protected Color normalColor;

    //Image component reference
    protected Image imageComponent;
    //Is the button script enabled?
    protected bool isEnabled;

    //List of textures for each button action
    protected Texture buttonEnter;
    protected Texture buttonDown;
    protected Texture buttonHold;
    protected Texture buttonClicked;
    protected Texture buttonUp;
    protected Texture buttonExit;
    private float ConstantPercentage = 5.5f;
    private float ActualHeight;
    private float ActualWidth;
    private float ActualX;
    private float ActualY;
    private Vector3 PositionBackUp;
    private Vector3 ActualScale;
    protected RectTransform rectTransform;
    protected RawImage rawImageComponent;
    //Integer value to set true if mouse down while over button
    int heldStatus;
    //Only one held button at a time
    public static int globalHeldStatus;
    //Flag to set when button is recieved (enter other functions)
    int isRecting;
    //Flag to set as true if button is selected
    int isSelected;
    int wasSelected;
    //Mouse status (up, or down)
    int mouseStatus;
    //Wether a button is held
    public static int isSomeoneSelected;

    //Using awake to setup variables
    public virtual void Awake ()
    {
        OnAwake();
    }

    //Using start to setup variables
    public virtual void Start ()
    {
		//Button's image component

		rawImageComponent = (RawImage)transform.GetComponent (typeof(RawImage));
		imageComponent = (Image)transform.GetComponent (typeof(Image));
        //Button is enabled by default
        isEnabled = true;
        //Store unheld color if button has image component
        if (imageComponent != null)
            normalColor = imageComponent.color;
        //Use image component's current image for all actions
        if (rawImageComponent != null)
        {
            if (rawImageComponent.texture != null)
            {
                buttonUp = rawImageComponent.texture;
                buttonClicked = buttonUp;
                buttonExit = buttonUp;
            }
        }

        //If held texture is specified, set texture
        if (heldTexture != null && rawImageComponent != null)
        {
            buttonEnter = heldTexture;
            buttonDown = heldTexture;
            buttonHold = heldTexture;
        }
		


        //Setup flags
        heldStatus = 0;
        globalHeldStatus = 0;
        isSelected = 0;
        if (Input.touchCount == 0 && !Input.GetButton("Fire1"))
            isSomeoneSelected = 0;
        mouseStatus = 0;

		rectTransform = (RectTransform) transform;
		ActualScale = rectTransform.localScale;
        ActualWidth = rectTransform.sizeDelta.x * rectTransform.lossyScale.x;
        ActualHeight = rectTransform.sizeDelta.y * rectTransform.lossyScale.y;
        ActualX = rectTransform.position.x;
        ActualY = rectTransform.position.y;

        OnStart();
    }

    //Update function to provide behaviour for each touch phase
    public virtual void Update()
    {
        OnUpdate();
        //If disabled don't do anything
        if (!isEnabled)
            return;

        //Generate bound rectangle
        Rect buttonRect = new Rect(rectTransform.position.x - ActualWidth / 2, rectTransform.position.y - ActualHeight / 2, ActualWidth, ActualHeight);
        Vector2 point = new Vector2(0, 0);
        isRecting = 0;
        //Check if platform is a touch platform and process accordingly
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    point = touch.position;


                    //if touch began and is inside rect mark button as pressed and call OnButtonDown()
                    if (touch.phase == TouchPhase.Began && buttonRect.Contains(new Vector2(point.x, point.y)))
                    {
                        //Mark as wRecting, is some one selected, then call on button down and change image
                        isRecting = 1;
                        isSomeoneSelected = 1;
                        OnButtonDown();
                        if (buttonDown != null)
                            rawImageComponent.texture = buttonDown;
                    }
                    //if mouse is stationary and is inside rect then repeatedly make recting flag 1
                    if (touch.phase == TouchPhase.Stationary && buttonRect.Contains(new Vector2(point.x, point.y)))
                    {
                        if (isSomeoneSelected == 1)
                            isRecting = 1;
                    }
                    //if mouse is moving and inside rect then repeatedly make recting flag 1
                    if (touch.phase == TouchPhase.Moved && buttonRect.Contains(new Vector2(point.x, point.y)))
                    {
                        if (isSomeoneSelected == 1)
                        {
                            isRecting = 1;
                            if (isSelected == 0)
                                OnButtonEnter();
                            if (buttonEnter != null)
                                rawImageComponent.texture = buttonEnter;
                        }
                    }

                    //if touch ended and is inside rect mark button as not pressed then call click and change image
                    if (touch.phase == TouchPhase.Ended)
                    {
                        if (wasSelected == 1 && (isSelected == 0 || buttonRect.Contains(new Vector2(point.x, point.y))))
                        {
                            OnButtonUp();
                            wasSelected = 0;
                            if (buttonUp != null)
                                rawImageComponent.texture = buttonUp;
                        }
                        if (buttonRect.Contains(new Vector2(point.x, point.y)) && isSelected == 1)
                        {
                            isSelected = 0;
                            if (scaleOnHold)
                            {
                                iTween.Stop(this.gameObject);
                                iTween.ScaleTo(this.gameObject, iTween.Hash(
                                    "scale", ActualScale,
                                    "time", 0.5f,
                                    "easetype", iTween.EaseType.easeOutBounce
                                ));
                            }
                            OnButtonClicked();

                            if (imageComponent != null)
                                imageComponent.color = normalColor;
                            if (buttonClicked != null)
                                rawImageComponent.texture = buttonClicked;

                        }
                    }
                    //if touch cancelled and is inside rect mark button as not pressed then call click and change image
                    if (touch.phase == TouchPhase.Canceled)
                    {
                        if (wasSelected == 1)
                        {
                            OnButtonUp();
                            wasSelected = 0;
                            if (buttonUp != null)
                                rawImageComponent.texture = buttonUp;
                        }
                        if (buttonRect.Contains(new Vector2(point.x, point.y)) && isSelected == 1)
                        {
                            isSelected = 0;
                            if (scaleOnHold)
                            {
                                iTween.Stop(this.gameObject);
                                iTween.ScaleTo(this.gameObject, iTween.Hash(
                                    "scale", ActualScale,
                                    "time", 0.5f,
                                    "easetype", iTween.EaseType.easeOutBounce
                                ));
                            }
                            OnButtonClicked();


                            if (imageComponent != null)
                                imageComponent.color = normalColor;
                            if (buttonClicked != null)
                                rawImageComponent.texture = buttonClicked;

                        }
                    }
                }
            }
            else
                isSomeoneSelected = 0;
        }
        else if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WP8Player)
        {
            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    point = touch.position;
                    //if touch began and is inside rect mark button as pressed and call OnButtonDown()
                    if (touch.phase == TouchPhase.Began && buttonRect.Contains(new Vector2(point.x, point.y)))
                    {
                        //Mark as wRecting, is some one selected, then call on button down and change image
                        isRecting = 1;
                        isSomeoneSelected = 1;
                        OnButtonDown();
                        if (buttonDown != null)
                            rawImageComponent.texture = buttonDown;
                    }
                    //if mouse is stationary and is inside rect then repeatedly make recting flag 1
                    if (touch.phase == TouchPhase.Stationary && buttonRect.Contains(new Vector2(point.x, point.y)))
                    {
                        if (isSomeoneSelected == 1)
                            isRecting = 1;
                    }
                    //if mouse is moving and inside rect then repeatedly make recting flag 1
                    if (touch.phase == TouchPhase.Moved && buttonRect.Contains(new Vector2(point.x, point.y)))
                    {
                        if (isSomeoneSelected == 1)
                        {
                            isRecting = 1;
                            if (isSelected == 0)
                                OnButtonEnter();
                            if (buttonEnter != null)
                                rawImageComponent.texture = buttonEnter;
                        }
                    }

                    //if touch ended and is inside rect mark button as not pressed then call click and change image
                    if (touch.phase == TouchPhase.Ended)
                    {
                        if (wasSelected == 1 && (isSelected == 0 || buttonRect.Contains(new Vector2(point.x, point.y))))
                        {
                            OnButtonUp();
                            wasSelected = 0;
                            if (buttonUp != null)
                                rawImageComponent.texture = buttonUp;
                        }
                        if (buttonRect.Contains(new Vector2(point.x, point.y)) && isSelected == 1)
                        {
                            isSelected = 0;
                            if (scaleOnHold)
                            {
                                iTween.Stop(this.gameObject);
                                iTween.ScaleTo(this.gameObject, iTween.Hash(
                                    "scale", ActualScale,
                                    "time", 0.5f,
                                    "easetype", iTween.EaseType.easeOutBounce
                                ));
                            }
                            OnButtonClicked();

                            if (imageComponent != null)
                                imageComponent.color = normalColor;
                            if (buttonClicked != null)
                                rawImageComponent.texture = buttonClicked;

                        }
                    }
                    //if touch cancelled and is inside rect mark button as not pressed then call click and change image
                    if (touch.phase == TouchPhase.Canceled)
                    {
                        if (wasSelected == 1)
                        {
                            OnButtonUp();
                            wasSelected = 0;
                            if (buttonUp != null)
                                rawImageComponent.texture = buttonUp;
                        }
                        if (buttonRect.Contains(new Vector2(point.x, point.y)) && isSelected == 1)
                        {
                            isSelected = 0;
                            if (scaleOnHold)
                            {
                                iTween.Stop(this.gameObject);
                                iTween.ScaleTo(this.gameObject, iTween.Hash(
                                    "scale", ActualScale,
                                    "time", 0.5f,
                                    "easetype", iTween.EaseType.easeOutBounce
                                ));
                            }
                            OnButtonClicked();

                            if (imageComponent != null)
                                imageComponent.color = normalColor;
                            if (buttonClicked != null)
                                rawImageComponent.texture = buttonClicked;

                        }
                    }
                }
            }
            else
                isSomeoneSelected = 0;
        }
        else
        {
            //Convert screen to point
            point = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            if (isSelected == 1)
                isRecting = 1;
            //Handle MouseDown
            if (Input.GetButtonDown("Fire1"))
            {

                mouseStatus = 1;
                if (buttonRect.Contains(new Vector2(point.x, point.y)))
                {
                    //if withing rect all functions
                    isRecting = 1;
                    isSomeoneSelected = 1;
                    OnButtonDown();
                    if (buttonDown != null)
                        rawImageComponent.texture = buttonDown;
                }
            }
            //Handle Mouse Up
            if (Input.GetButtonUp("Fire1"))
            {
                mouseStatus = 0;
                isRecting = 0;
                if (wasSelected == 1)
                {
                    OnButtonUp();
                    wasSelected = 0;
                    if (buttonUp != null)
                        rawImageComponent.texture = buttonUp;
                }
                if (buttonRect.Contains(new Vector2(point.x, point.y)) && isSelected == 1)
                {
                    //if within rect all functions
                    isSelected = 0;
                    isRecting = 0;
                    if (scaleOnHold)
                    {
                        iTween.Stop(this.gameObject);
                        iTween.ScaleTo(this.gameObject, iTween.Hash(
                            "scale", ActualScale,
                            "time", 0.5f,
                            "easetype", iTween.EaseType.easeOutBounce
                        ));
                    }
                    OnButtonClicked();

                    if (imageComponent != null)
                        imageComponent.color = normalColor;
                    if (buttonClicked != null)
                        rawImageComponent.texture = buttonClicked;

                }
                isSomeoneSelected = 0;
            }
            //Handle Mouse Hold and MouseMove if isEnabled
            if (mouseStatus == 1 && isSomeoneSelected == 1)
            {
                //if there was mouse down and there is a held object then ether detect enter or exit
                if (buttonRect.Contains(new Vector2(point.x, point.y)))
                {
                    if (isRecting == 0)
                    {
                        isRecting = 1;
                        OnButtonEnter();
                        if (buttonEnter != null)
                            rawImageComponent.texture = buttonEnter;
                    }
                }
                else
                {
                    if (isRecting == 1)
                    {
                        isRecting = 0;
                    }
                }
            }
        }
        if (wasSelected == 1 && Vector3.Distance(PositionBackUp, rectTransform.position) > 2)
        {
            isRecting = 0;
        }
        //Mouse over the same button
        if (isRecting == 1)
        {
            //If button isn't already selected
            if (isSelected == 0)
            {
                isSelected = 1;
                wasSelected = 1;
				PositionBackUp = rectTransform.position;
                if (scaleOnHold)
                {
                    iTween.Stop(this.gameObject);
                    iTween.ScaleTo(this.gameObject, iTween.Hash(
                        "scale", ActualScale * 0.8f,
                        "time", 0.7f,
                        "easetype", iTween.EaseType.easeOutBounce
                    ));
                }
            }
        }
        else
        {
            //If mouse is NOT over a button
            //If button is already selected
            if (isSelected == 1)
            {
                //Set to unselected
                isSelected = 0;
                if (scaleOnHold)
                {
                    iTween.Stop(this.gameObject);
                    iTween.ScaleTo(this.gameObject, iTween.Hash(
                        "scale", ActualScale,
                        "time", 0.5f,
                        "easetype", iTween.EaseType.easeOutBounce
                    ));
                }
                //Call exit function
                OnButtonExit();
                //Change image and color if not default
                if (imageComponent != null && heldColor.a != 0)
                    imageComponent.color = normalColor;
                if (buttonExit != null)
                    rawImageComponent.texture = buttonExit;
            }
        }
        //If button is active
        if (isSelected == 1)
        {
            //Call OnHeld function
            OnButtonHold();
            //Change image and color if not default
            if (buttonHold != null)
                rawImageComponent.texture = buttonHold;
            if (imageComponent != null && heldColor.a != 0)
                imageComponent.color = heldColor;
        }
    }

    //Functions overridden in derived classes
    public virtual void OnAwake()
    {

    }
    public virtual void OnStart()
    {

    }
    public virtual void OnUpdate()
    {

    }
    public virtual void OnButtonEnter()
    {

    }
    public virtual void OnButtonDown()
    {

    }
    public virtual void OnButtonHold()
    {

    }
    public virtual void OnButtonClicked()
    {

    }
    public virtual void OnButtonUp()
    {

    }
    public virtual void OnButtonExit()
    {

    }
}
