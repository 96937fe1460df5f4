/*
 * Maps a car object name to an index by exact, case-sensitive match: PlayerCar gives -1, and
 * ComputerCar-1 to ComputerCar-8 give 0 to 7.
 */
using UnityEngine;

public class UtilsClass : MonoBehaviour {
	
	public static int GetCarIndex( string carName )
	{
		// Any other name returns 0, the same result as ComputerCar-1; a null name throws on
		// Equals.
		int index = 0;
		if( carName.Equals("PlayerCar") )
			index = -1;
		else if( carName.Equals("ComputerCar-1") )
			index = 0;
		else if( carName.Equals("ComputerCar-2") )
			index = 1;
		else if( carName.Equals("ComputerCar-3") )
			index = 2;
		else if( carName.Equals("ComputerCar-4") )
			index = 3;
		else if( carName.Equals("ComputerCar-5") )
			index = 4;
		else if( carName.Equals("ComputerCar-6") )
			index = 5;
		else if( carName.Equals("ComputerCar-7") )
			index = 6;
		else if( carName.Equals("ComputerCar-8") )
			index = 7;
		
		return index;
	}
}
