/*
 * Same three axes as RotationAxes but reordered, so casting ints between them mismatches.
 */
using UnityEngine;

public enum RotationAxes2
{
	MouseX = 0,
	MouseY = 1,
	MouseXandY = 2
}
