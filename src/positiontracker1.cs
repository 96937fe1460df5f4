/*
 * Draws a vertical progress track. Start shows the opponent markers and marker 4, and while the
 * race is running Update ranks the player by distance and moves every marker by its distance.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class
positiontracker1
: MonoBehaviour
{
	public RectTransform[] CarColor;
	private RectTransform rectTransform;
	public void Start ()
	{
		rectTransform = (RectTransform)transform;
		for (int i = 0; i < CarColor.Length; i ++){
			// Opponent markers are shown only for indices below noOfCars - 1; index 4 is the
			// player's marker and is switched on afterwards.
			if (i < (Constant_Init.noOfCars) - 1) {
				CarColor[i].gameObject.SetActive(true);
				print ("Active");
			} else {
				CarColor[i].gameObject.SetActive(false);
				print ("deActive");
			}
		}
		CarColor[4].gameObject.SetActive(true);
	}

	public void Update ()
	{
		if (Constant_Init.gameState == Constant_Init.states.running) {
			// The place starts at the opponent count plus 1 and drops by one for each opponent
			// behind, while a tie counts as ahead. Opponents at 50, 80, 120 and 200 with the
			// player at 100 give place 3.
			int newPlayerPosition = (Constant_Init.cPlayerDistanceCrossed.Length) +
				1;
			for (int i = 0; i < Constant_Init.cPlayerDistanceCrossed.Length; i ++){
				if ((Constant_Init.cPlayerDistanceCrossed[i]) == (Constant_Init.playerDistanceCrossed))
					continue;
				if ((Constant_Init.cPlayerDistanceCrossed[i]) < (Constant_Init.playerDistanceCrossed))
					newPlayerPosition--;
			}
			Constant_Init.playerPosition = newPlayerPosition;
		}
		updatePositionTraker(0,(int)Constant_Init.cPlayerDistanceCrossed[0]);
		updatePositionTraker(1,(int)Constant_Init.cPlayerDistanceCrossed[1]);
		updatePositionTraker(2,(int)Constant_Init.cPlayerDistanceCrossed[2]);
		updatePositionTraker(3,(int)Constant_Init.cPlayerDistanceCrossed[3]);
		updatePositionTraker(4,(int)Constant_Init.playerDistanceCrossed);
	}

	public void updatePositionTraker (object carNumber, int checkpointCrossed)
	{
		float reconizableRatio = 0.982f;
		Vector2 newPosition;
		// Returns early to avoid dividing by zero; a distance past the full race leaves the marker
		// where it was.
		if (Constant_Init.TotalTrackLength == 0) return;
		if (checkpointCrossed <= Constant_Init.noOfLaps * Constant_Init.TotalTrackLength) {
			// Maps distance onto 98.2% of the track height over all laps: with height 400, 2 laps
			// of 1000 and a distance of 1000, dist is 196, so y = -200 + 196 + 5 = 1.
			int dist = (int)((rectTransform.sizeDelta.y * checkpointCrossed * reconizableRatio
				) / ((Constant_Init.noOfLaps * Constant_Init.TotalTrackLength)));
			float positionAdjustmentValue = ((-rectTransform.sizeDelta.y) / 2f
				+ dist + 5);
			newPosition = CarColor[(int)carNumber].anchoredPosition;
			newPosition.y = positionAdjustmentValue;
			CarColor[(int)carNumber].anchoredPosition = newPosition;
		}
	}
}
