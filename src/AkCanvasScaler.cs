/*
 * Scales the direct children of this UI object from a reference resolution to the real screen,
 * once, in Awake. The first pass records how far the active children reach along the non-matched
 * axis, then scales every child's anchored position and local scale, then measures the reach
 * again. The second pass moves children above or below the centre so their outer edges keep the
 * same share of the screen that they had of the reference. Stretch mode only does the scaling
 * step.
 */
using System;
using UnityEngine;

[Serializable]
public class AkCanvasScaler : MonoBehaviour
{
	/// <summary>
	/// Ratios of screen size to reference size. In MatchWidth or MatchHeight both are set to the
	/// same value, so scaling stays uniform.
	/// </summary>
	private float wmult;
	private float hmult;
	private float usedmult;

	/// <summary>
	/// Edges of the active children along the measured axis, before and after scaling. They start
	/// at 0, so the highest is never below 0 and the lowest never above 0.
	/// </summary>
	private float oldHighest;
	private float oldLowest;
	private float newHighest;
	private float newLowest;

	/// <summary>
	/// The outer edges as fractions of half the reference extent; 350 on a reference height of 800
	/// gives 0.875.
	/// </summary>
	private float highGapPercent;
	private float lowGapPercent;

	/// <summary>
	/// Shifts later added to children above the centre (topVar) and below it (bottomVar).
	/// </summary>
	private float topVar;
	private float bottomVar;

	public UiScaleMode UI_SCALE_MODE;

	public Vector2 referenceResolution;

	public virtual void Awake()
	{

		wmult = Screen.width / referenceResolution.x;
		hmult = Screen.height / referenceResolution.y;
		if (UI_SCALE_MODE == UiScaleMode.MatchWidth)
		{
			usedmult = wmult;
			hmult = wmult;
		}
		else if (UI_SCALE_MODE == UiScaleMode.MatchHeight)
		{
			usedmult = hmult;
			wmult = hmult;
		}
		else if (UI_SCALE_MODE == UiScaleMode.Stretch)
		{
			//do nothing (just skip the if-statement)
		}
		// Determine highest and lowest elements, and if they fit on the screen
		// Elements should be parented directly to...
		// "CanvasScaler" object (with visible elements only)
		// This can be contain other elements, but shouldn't be buried within them
		for (int i = 0; i < transform.GetChildCount(); i++)
		{
			// Every direct child must have a RectTransform, or this cast throws.
			RectTransform childWithRect = (RectTransform)transform.GetChild(i);

			// Size is taken before this child is rescaled below, so the old edges are measured on
			// unscaled values.
			Vector2 useSize = new Vector2(childWithRect.sizeDelta.x * childWithRect.localScale.x, childWithRect.sizeDelta.y * childWithRect.localScale.y);
				
			if (transform.GetChild(i).active == true)
			{
				if (UI_SCALE_MODE == UiScaleMode.MatchWidth)
				{
					if (oldHighest < childWithRect.anchoredPosition.y + useSize.y / 2)
						oldHighest = childWithRect.anchoredPosition.y + useSize.y / 2;
					if (oldLowest > childWithRect.anchoredPosition.y - useSize.y / 2)
						oldLowest = childWithRect.anchoredPosition.y - useSize.y / 2;
				}
				else if (UI_SCALE_MODE == UiScaleMode.MatchHeight)
				{
					if (oldHighest < childWithRect.anchoredPosition.x + useSize.x / 2)
						oldHighest = childWithRect.anchoredPosition.x + useSize.x / 2;
					if (oldLowest > childWithRect.anchoredPosition.x - useSize.x / 2)
						oldLowest = childWithRect.anchoredPosition.x - useSize.x / 2;
				}
						
			}

			Vector2 FirstVector = childWithRect.anchoredPosition;
			FirstVector.x = childWithRect.anchoredPosition.x * wmult;
			childWithRect.anchoredPosition = FirstVector;
			Vector2 set = childWithRect.anchoredPosition;
			set.y = childWithRect.anchoredPosition.y * hmult;
			childWithRect.anchoredPosition = set;
			// Inactive children are scaled too; only the edge measuring skips them.
			childWithRect.localScale = new Vector3(childWithRect.localScale.x * wmult, childWithRect.localScale.y * hmult, childWithRect.localScale.z);
			// Determine highest and lowest elements, and measure the
			// heights off of them
			if (transform.GetChild(i).active == true)
			{
				if (UI_SCALE_MODE == UiScaleMode.MatchWidth)
				{
					// usedmult stands in for the scale that was just applied, so these are the
					// scaled edges.
					if (newHighest < childWithRect.anchoredPosition.y + useSize.y * usedmult / 2)
						newHighest = childWithRect.anchoredPosition.y + useSize.y * usedmult / 2;
					if (newLowest > childWithRect.anchoredPosition.y - useSize.y * usedmult / 2)
						newLowest = childWithRect.anchoredPosition.y - useSize.y * usedmult / 2;
				}
				else if (UI_SCALE_MODE == UiScaleMode.MatchHeight)
				{
					if (newHighest < childWithRect.anchoredPosition.x + useSize.x * usedmult / 2)
						newHighest = childWithRect.anchoredPosition.x + useSize.x * usedmult / 2;
					if (newLowest > childWithRect.anchoredPosition.x - useSize.x * usedmult / 2)
						newLowest = childWithRect.anchoredPosition.x - useSize.x * usedmult / 2;
				}

						
			}
		}// Now, determine if we need to make changes

		if (UI_SCALE_MODE == UiScaleMode.MatchWidth)
		{
			highGapPercent = oldHighest / (referenceResolution.y * 0.5f);
			lowGapPercent = -oldLowest / (referenceResolution.y * 0.5f);
                  
			// Worked case: reference 480x800, screen 960x1920, so both multipliers are 2. A child
			// at y=300 with height 100 gives oldHighest=350 and newHighest=700. highGapPercent is
			// 0.875, so topVar = 1920*0.875/2 - 700 = 140, and the top edge lands at 840.
			topVar = Screen.height * highGapPercent / 2 - newHighest;
			bottomVar = -(Screen.height * lowGapPercent / 2) - newLowest;
		}
		else if (UI_SCALE_MODE == UiScaleMode.MatchHeight)
		{
			highGapPercent = oldHighest / (referenceResolution.x * 0.5f);
			lowGapPercent = -oldLowest / (referenceResolution.x * 0.5f);
                  
			topVar = Screen.width * highGapPercent / 2 - newHighest;
			bottomVar = -(Screen.width * lowGapPercent / 2) - newLowest;
		}

		// This pushes the Rect transform of the child objects apart
		for (int i = 0; i < transform.GetChildCount(); i++)
		{
			RectTransform childWithRect = (RectTransform)transform.GetChild(i);

			if (UI_SCALE_MODE == UiScaleMode.MatchWidth)
			{
				// Children exactly at 0 stay put. The lower check reads the value after any upward
				// shift.
				if (childWithRect.anchoredPosition.y > 0)
				{
					float y = childWithRect.anchoredPosition.y + topVar;
					Vector2 firstv = childWithRect.anchoredPosition;
					firstv.y = y;
					childWithRect.anchoredPosition = firstv;
				}
				if (childWithRect.anchoredPosition.y < 0)
				{
					float y = childWithRect.anchoredPosition.y + bottomVar;
					Vector2 set = childWithRect.anchoredPosition;
					set.y = y;
					childWithRect.anchoredPosition = set;
				}
			}
			else if (UI_SCALE_MODE == UiScaleMode.MatchHeight)
			{
				// The same push as MatchWidth, done along x with conditional adds.
				float x = childWithRect.anchoredPosition.x + (childWithRect.anchoredPosition.x > 0 ? topVar : 0);
				Vector2 firstv = childWithRect.anchoredPosition;
				firstv.x = x;
				childWithRect.anchoredPosition = firstv;
				x = childWithRect.anchoredPosition.x + (childWithRect.anchoredPosition.x < 0 ? bottomVar : 0);
				Vector2 set = childWithRect.anchoredPosition;
				set.x = x;
				childWithRect.anchoredPosition = set;
			}
		}
	}

	public virtual void Main()
	{
	}
}
