/*
 * Debug switches for Awake: one wipes all PlayerPrefs, the other then sets "Mission-1" through
 * "Mission-30" to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class DeleteAllKeys : MonoBehaviour
{
	public bool deleteAllKeys = false;
	public bool unlockAllLevels = false;

	public virtual void  Awake()
	{
		if (deleteAllKeys == true)
		{
			PlayerPrefs.DeleteAll();
		}
		if (unlockAllLevels == true)
		{
			for (int i = 1; i <= 30; i++)
			{
				PlayerPrefs.SetInt("Mission-" + i, 1);
			}
		}
	}

	public virtual void  Main()
	{
	}
}
