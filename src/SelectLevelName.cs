/*
 * Lists six race modes as named values, numbered from zero in declaration order.
 */
using UnityEngine;

public enum SelectLevelName {
	oneOnOne,
	fivePlayerRace,
	knockOutRace,
	NitroBoost,
	TimeTrial,
	ObstacleJumpRace,
}
