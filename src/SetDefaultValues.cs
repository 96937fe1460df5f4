/*
 * On first run, stores 0 (unlocked) for area 1 and its level 1, then marks the run done.
 */
using System;
using UnityEngine;

[Serializable]
public class SetDefaultValues : MonoBehaviour
{
	public virtual void  Awake()
	{
		int isFirst = PlayerPrefs.GetInt("IsFirstTime", -1);
		if (isFirst == -1)
		{
			PlayerPrefs.SetInt("A-" + 1, 0);
			PlayerPrefs.SetInt("A-1-L-1", 0);
			PlayerPrefs.SetInt("IsFirstTime", 0);
		}
	}

	public virtual void  Main()
	{
	}
}
