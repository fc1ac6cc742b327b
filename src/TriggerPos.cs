/*
 * Names five positions: a center and four corners.
 */
using UnityEngine;

public enum TriggerPos {
	/// <summary>
	/// Center is zero, so it is the enum's default value.
	/// </summary>
	Center,
	TopLeft,
	TopRight,
	BottomLeft,
	BottomRight
}
