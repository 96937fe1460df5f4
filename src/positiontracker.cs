/*
 * Each frame, while the game is running, works out the player's race position, then moves five
 * progress markers: four for the other cars and the last for the player.
 */
using System;
using UnityEngine;

[Serializable]
public class positiontracker : MonoBehaviour
{
	public GUITexture[] CarColor = new GUITexture[5];

	public virtual void  Start()
	{
	}

	public virtual void  Update()
	{
		if (Constant_Init.gameState == Constant_Init.states.running)
		{
			// Starts at last place and gains a place for each car with strictly less distance;
			// ties count as ahead. With 5 cars and 2 behind, the position is 3.
			var PlayerPos = Constant_Init.noOfCars;
			for (int i = 0; i < Constant_Init.cPlayerDistanceCrossed.Length; i++)
			{
				if (Constant_Init.cPlayerDistanceCrossed [i] == Constant_Init.playerDistanceCrossed)
					continue;
				if (Constant_Init.cPlayerDistanceCrossed [i] < Constant_Init.playerDistanceCrossed)
					PlayerPos--;
			}
			Constant_Init.playerPosition = PlayerPos;
		}

		// Markers update even when the game is not running.
		updatePositionTraker(0, (int)Constant_Init.cPlayerDistanceCrossed [0]);
		updatePositionTraker(1, (int)Constant_Init.cPlayerDistanceCrossed [1]);
		updatePositionTraker(2, (int)Constant_Init.cPlayerDistanceCrossed [2]);
		updatePositionTraker(3, (int)Constant_Init.cPlayerDistanceCrossed [3]);
		updatePositionTraker(4, (int)Constant_Init.playerDistanceCrossed);
	}

	public virtual void  updatePositionTraker(object carNumber, int checkpointCrossed)
	{
		// A zero track length would divide by zero below.
		if (Constant_Init.TotalTrackLength == 0)
		{
			return;
		}
		// Track length 100, 3 laps, marker length 200 and distance 150 give 200*150/300 = 100, so
		// the inset y becomes 107.
		int CarLocation = (int)(Constant_Init.positiontrackerlength * checkpointCrossed / (Constant_Init.noOfLaps * Constant_Init.TotalTrackLength));
		float LocationInTrackLength = CarLocation + 7;
		Rect inset = CarColor[(int)carNumber].pixelInset;
		inset.y = LocationInTrackLength;
		CarColor[(int)carNumber].pixelInset = inset;
	}

	public virtual void  Main()
	{
	}
}
