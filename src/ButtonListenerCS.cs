/*
 * Turns a RawImage UI element into a press-and-hold button. It reads touches on Android, WP8 and
 * iOS, and the mouse's Fire1 button everywhere else. Each frame Update hit-tests the pointer
 * against a rectangle around the element, raises the virtual On hooks and swaps the RawImage
 * texture along the way. At the end of the frame it compares whether a pointer was over the button
 * with the remembered selection, then shrinks the button, restores it or keeps it held. Start must
 * run before Update, since it captures the textures, the rest scale and the hit size. A static
 * flag shared by all instances records whether a press began on any button.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonListenerCS : MonoBehaviour {
	/// <summary>
	/// Texture shown while the button is pressed, entered or held; when it is null the image keeps
	/// its current texture for those events.
	/// </summary>
	public Texture heldTexture;
	private Texture buttonEnter;
	private Texture buttonDown;
	private Texture buttonHold;
	private Texture buttonClicked;
	private Texture buttonUp;
	private Texture buttonExit;
	public bool scaleOnHold = true;
	
	private float ConstantPercentage = 5.5f;
	
	private float ActualHeight;
	private float ActualWidth;
	private float ActualX;
	private float ActualY;
	private int heldStatus;
	private static int globalHeldStatus;
	/// <summary>
	/// Set to 1 when a pointer is over the button in this frame; Update clears it at the start and
	/// compares it with isSelected at the end.
	/// </summary>
	private int isRecting;
	
	/// <summary>
	/// Button position when the hold started, used to drop the hold if the button itself moves.
	/// </summary>
	private Vector3 PositionBackUp;
	
	/// <summary>
	/// Scale captured in Start; release and exit tweens return to it, and the pressed scale is 80%
	/// of it.
	/// </summary>
	private Vector3 ActualScale;
	
	/// <summary>
	/// isSelected is 1 while the button is held; wasSelected is set with it but cleared only when a
	/// release raises OnButtonUp, so the Up event still fires if the pointer slid off first.
	/// </summary>
	private int isSelected;
	private int wasSelected;
	
	private RectTransform rectTransform;
	private RawImage imageComponent;
	
	/// <summary>
	/// Mouse only: 1 from a Fire1 press until its release, wherever the pointer is.
	/// </summary>
	private int mouseStatus;
	
	/// <summary>
	/// Shared by every ButtonListenerCS: set to 1 once a press starts on any of them, so dragging
	/// onto another button can enter it; cleared when no touches remain or Fire1 is released.
	/// </summary>
	private static int isSomeoneSelected;
	
	void Awake() {
		
		OnAwake();
	}
	
	// Use this for initialization
	void Start () {
	
		imageComponent = transform.GetComponent(typeof(RawImage)) as RawImage;
		
		// The image's starting texture becomes the resting look for up, clicked and exit.
		if (imageComponent != null && imageComponent.texture != null) {
			
			buttonUp = imageComponent.texture;
			buttonClicked = buttonUp;
			buttonExit = buttonUp;
			
		}
		
		if (heldTexture != null && imageComponent != null) {
			buttonEnter = heldTexture;
			buttonDown = heldTexture;
			buttonHold = heldTexture;
		}
		
		// These statics are reset by every instance's Start; the shared press flag only while
		// nothing is pressed, so a button that starts later leaves a press on another alone.
		heldStatus = 0;
		globalHeldStatus = 0;
		isSelected = 0;
		if (Input.touchCount == 0 && !Input.GetButton("Fire1"))
			isSomeoneSelected = 0;
		mouseStatus = 0;
		
		rectTransform = transform as RectTransform;
		ActualScale = rectTransform.localScale;
		
		// Hit size is sizeDelta times the starting world scale, e.g. 200x100 at scale 1 stays
		// 200x100 and under a canvas scaled 2 becomes 400x200; later scale tweens don't change it,
		// so a shrunk button keeps its full hit area.
		ActualWidth = rectTransform.sizeDelta.x * rectTransform.lossyScale.x;
		ActualHeight = rectTransform.sizeDelta.y * rectTransform.lossyScale.y;
		
		ActualX = rectTransform.position.x;
		ActualY = rectTransform.position.y;
		
		OnStart();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Hit rectangle centred on the current position, e.g. position (400,300) with size 200x100
		// spans x 300..500 and y 250..350; pointer positions are screen pixels, so the position
		// and size must be in that same space.
		Rect adjuster = new Rect(rectTransform.position.x - ActualWidth/2, rectTransform.position.y - ActualHeight/2, ActualWidth, ActualHeight);
		Vector2 clickPos = new Vector2(0f, 0f);
		// Only a pointer found over the button this frame sets this back to 1.
		isRecting  = 0;
		
		switch (Application.platform) {
		case RuntimePlatform.Android:
			
			int touches = Input.touchCount;
			if (touches > 0) {
					
				// Every touch is tested, so any finger over the button keeps it held.
				for(int i = 0; i<Input.touchCount; i++) {
					
					Touch singleTouch = Input.GetTouch(i);
					clickPos = singleTouch.position;
							
					if (singleTouch.phase == TouchPhase.Began && adjuster.Contains(new Vector2(clickPos.x,clickPos.y))) {
						
						isRecting = 1;
						
						isSomeoneSelected = 1;
						OnButtonDown();
						if (buttonDown != null) {
							imageComponent.texture = buttonDown;
						}
					}
					
					// A still finger keeps the hold only while it stays inside during an active
					// press; once it is outside, isRecting stays 0 and the end-of-frame code fires
					// the exit.
					if (singleTouch.phase == TouchPhase.Stationary && adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSomeoneSelected == 1) {
						
						isRecting = 1;
						
					}
					
					// OnButtonEnter is raised when a moving finger comes inside the button, not on
					// every frame it moves there.
					if (singleTouch.phase == TouchPhase.Moved && adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSomeoneSelected == 1) {
						
						isRecting = 1;
						
						if (isSelected == 0)
							OnButtonEnter();
						if (buttonEnter != null) {
							imageComponent.texture = buttonEnter;
						}
						
					}
					
					// A lifted finger raises OnButtonUp if a hold was recorded and it lifts inside or
					// the button is no longer held, so another finger lifting elsewhere leaves a held
					// button alone. It counts as a click only if it lifts inside while still
					// selected; clearing isSelected here stops the end-of-frame code from also firing
					// an exit.
					if (singleTouch.phase == TouchPhase.Ended) {
						
						if (wasSelected == 1 && (isSelected == 0 || adjuster.Contains(new Vector2(clickPos.x,clickPos.y)))) {
							OnButtonUp();
							wasSelected = 0;
							if (buttonUp != null) {
								imageComponent.texture = buttonUp;
							}
						}
						
						if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSelected == 1) {
							isSelected = 0;
							if (scaleOnHold) {
								iTween.Stop(this.gameObject);
								iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
							}
							OnButtonClicked();
							if (buttonClicked != null) {
								imageComponent.texture = buttonClicked;
							}
						}
					}
					
					// Cancelled touches are handled exactly like lifted ones, click included.
					if (singleTouch.phase == TouchPhase.Canceled) {
						
						if (wasSelected == 1) {
							OnButtonUp();
							wasSelected = 0;
							if (buttonUp != null) {
								imageComponent.texture = buttonUp;
							}
						}
						
						if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSelected == 1) {
							isSelected = 0;
							if (scaleOnHold) {
								iTween.Stop(this.gameObject);
								iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
							}
							OnButtonClicked();
							if (buttonClicked != null) {
								imageComponent.texture = buttonClicked;
							}
						}
					}
					
				}
				
			} else {
				// No fingers on screen ends the shared press for all buttons.
				isSomeoneSelected = 0;
			}
			
			break;
			
		// Same touch handling as the Android case.
		case RuntimePlatform.WP8Player:
			
			touches = Input.touchCount;
			
			if (touches > 0) {
					
				for(int i = 0; i<Input.touchCount; i++) {
					
					Touch singleTouch = Input.GetTouch(i);
					clickPos = singleTouch.position;
					
					if (singleTouch.phase == TouchPhase.Began && adjuster.Contains(new Vector2(clickPos.x,clickPos.y))) {
						
						isRecting = 1;
						
						isSomeoneSelected = 1;
						OnButtonDown();
						if (buttonDown != null) {
							imageComponent.texture = buttonDown;
						}
					}
					
					if (singleTouch.phase == TouchPhase.Stationary && adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSomeoneSelected == 1) {
						
						isRecting = 1;
						
					}
					
					if (singleTouch.phase == TouchPhase.Moved && adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSomeoneSelected == 1) {
						
						isRecting = 1;
						
						if (isSelected == 0)
							OnButtonEnter();
						if (buttonEnter != null) {
							imageComponent.texture = buttonEnter;
						}
					}
					
					if (singleTouch.phase == TouchPhase.Ended) {
						
						if (wasSelected == 1 && (isSelected == 0 || adjuster.Contains(new Vector2(clickPos.x,clickPos.y)))) {
							OnButtonUp();
							wasSelected = 0;
							if (buttonUp != null) {
								imageComponent.texture = buttonUp;
							}
						}
						
						if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSelected == 1) {
							isSelected = 0;
							if (scaleOnHold) {
								iTween.Stop(this.gameObject);
								iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
							}
							OnButtonClicked();
							if (buttonClicked != null) {
								imageComponent.texture = buttonClicked;
							}
						}
					}
					
					if (singleTouch.phase == TouchPhase.Canceled) {
						
						if (wasSelected == 1) {
							OnButtonUp();
							wasSelected = 0;
							if (buttonUp != null) {
								imageComponent.texture = buttonUp;
							}
						}
						
						if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSelected == 1) {
							isSelected = 0;
							if (scaleOnHold) {
								iTween.Stop(this.gameObject);
								iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
							}
							OnButtonClicked();
							if (buttonClicked != null) {
								imageComponent.texture = buttonClicked;
							}
						}
					}
					
				}
				
			} else {
				isSomeoneSelected = 0;
			}
			
			break;
			
		// Same touch handling as the Android case.
		case RuntimePlatform.IPhonePlayer:
		
			touches = Input.touchCount;
			
			if (touches > 0) {
					
				for(int i = 0; i<Input.touchCount; i++) {
					
					Touch singleTouch = Input.GetTouch(i);
					clickPos = singleTouch.position;
					
					if (singleTouch.phase == TouchPhase.Began && adjuster.Contains(new Vector2(clickPos.x,clickPos.y))) {
						
						isRecting = 1;
						
						isSomeoneSelected = 1;
						OnButtonDown();
						if (buttonDown != null) {
							imageComponent.texture = buttonDown;
						}
					}
					
					if (singleTouch.phase == TouchPhase.Stationary && adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSomeoneSelected == 1) {
						
						isRecting = 1;
						
					}
					
					if (singleTouch.phase == TouchPhase.Moved && adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSomeoneSelected == 1) {
						
						isRecting = 1;
						
						if (isSelected == 0)
							OnButtonEnter();
						if (buttonEnter != null) {
							imageComponent.texture = buttonEnter;
						}
					}
					
					if (singleTouch.phase == TouchPhase.Ended) {
						
						if (wasSelected == 1 && (isSelected == 0 || adjuster.Contains(new Vector2(clickPos.x,clickPos.y)))) {
							OnButtonUp();
							wasSelected = 0;
							if (buttonUp != null) {
								imageComponent.texture = buttonUp;
							}
						}
						
						if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSelected == 1) {
							isSelected = 0;
							if (scaleOnHold) {
								iTween.Stop(this.gameObject);
								iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
							}
							OnButtonClicked();
							if (buttonClicked != null) {
								imageComponent.texture = buttonClicked;
							}
						}
					}
					
					if (singleTouch.phase == TouchPhase.Canceled) {
						
						if (wasSelected == 1) {
							OnButtonUp();
							wasSelected = 0;
							if (buttonUp != null) {
								imageComponent.texture = buttonUp;
							}
						}
						
						if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSelected == 1) {
							isSelected = 0;
							if (scaleOnHold) {
								iTween.Stop(this.gameObject);
								iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
							}
							OnButtonClicked();
							if (buttonClicked != null) {
								imageComponent.texture = buttonClicked;
							}
						}
					}
					
				}
				
			} else {
				isSomeoneSelected = 0;
			}
			
			break;
			
		default:
			// Any other platform uses the mouse as a single touch, with Fire1 as the finger.
			clickPos = Input.mousePosition;
		
			// A held button stays held whatever the pointer position until a release or the
			// drag-off check below clears it.
			if (isSelected == 1) {
				isRecting = 1;
			}
		
			if (Input.GetButtonDown("Fire1")) {
				mouseStatus = 1;
				if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y))) {
					
					isRecting = 1;
					
					isSomeoneSelected = 1;
					OnButtonDown();
					if (buttonDown != null) {
						imageComponent.texture = buttonDown;
					}
				}
			}
			
			if (Input.GetButtonUp("Fire1")) {
				mouseStatus = 0;
				// A release ends the hold even when the pointer left the button in this frame.
				isRecting = 0;
				
				if (wasSelected == 1) {
					OnButtonUp();
					wasSelected = 0;
					if (buttonUp != null) {
						imageComponent.texture = buttonUp;
					}
				}
				if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isSelected == 1) {
					isSelected = 0;
					// Undoes the isRecting set above for a held button, so the end-of-frame code
					// does not select it again right after the click.
					isRecting = 0;
					if (scaleOnHold) {
						iTween.Stop(this.gameObject);
						iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
					}
					OnButtonClicked();
					if (buttonClicked != null) {
						imageComponent.texture = buttonClicked;
					}
				}
				// Releasing anywhere ends the shared press.
				isSomeoneSelected = 0;
			}
			
			if (mouseStatus == 1 && isSomeoneSelected == 1) {
				//First enter the rectangle
				if (adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isRecting == 0) {
					// Dragging back onto the button during a press enters it again, and the
					// end-of-frame code resumes the hold.
					isRecting = 1;
					OnButtonEnter();
					if (buttonEnter != null) {
						imageComponent.texture = buttonEnter;
					}
				}
				 
				//Second exit the rectangle
				if (!adjuster.Contains(new Vector2(clickPos.x,clickPos.y)) && isRecting == 1) {
					// Dragging off clears the hold; the end-of-frame code then restores the scale
					// and raises OnButtonExit.
					isRecting = 0;
				}
			}
		
		break;
		
		}
		
		// If the button has moved more than 2 units since the hold began, the pointer no longer
		// counts as over it, so the hold ends as an exit.
		if (wasSelected == 1 && Vector3.Distance(PositionBackUp, rectTransform.position) > 2) {
			isRecting = 0;
		}
		
		// isRecting rising to 1 starts a hold; dropping to 0 while selected is an exit, which
		// needs no release.
		if (isRecting == 1) {
			if (isSelected == 0) {
				isSelected = 1;
				wasSelected = 1;
				PositionBackUp = rectTransform.position;
				if (scaleOnHold) {
					iTween.Stop(this.gameObject);
					// Shrinks to 80% of the rest scale, e.g. 1 to 0.8, over 0.7 s; stopping first
					// keeps an earlier tween from fighting this one.
					iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale*0.8f, "time", 0.7f, "easetype", iTween.EaseType.easeOutElastic));
				}
			}
		} else if (isSelected == 1) {
			isSelected = 0;
			if (scaleOnHold) {
				iTween.Stop(this.gameObject);
				iTween.ScaleTo (this.gameObject, iTween.Hash ("scale", ActualScale, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
			}
			OnButtonExit();
			if (buttonExit != null) {
				imageComponent.texture = buttonExit;
			}
		}
		
		// Runs after the other texture swaps, so while the button is held the hold texture
		// replaces any down or enter texture set earlier this frame.
		if (isSelected == 1) {
			OnButtonHold();
			if (buttonHold != null) {
				imageComponent.texture = buttonHold;
			}
		}
		
		// Called each frame after all the button hooks.
		OnUpdate();
	}
	
	
	/// <summary>
	/// Empty hooks for subclasses: Awake and Start call the first two, and Update calls the rest
	/// from the checks above.
	/// </summary>
	public virtual void OnAwake() {}
	public virtual void OnStart() {}
	public virtual void OnUpdate() {}
	public virtual void OnButtonEnter() {}
	public virtual void OnButtonDown() {}
	public virtual void OnButtonHold() {}
	public virtual void OnButtonClicked() {}
	public virtual void OnButtonUp() {}
	public virtual void OnButtonExit() {}
}
