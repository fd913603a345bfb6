/*
 * Mouse rotation axes with MouseXAndY as 0; RotationAxes2 numbers them differently.
 */
using UnityEngine;

public enum RotationAxes
{
	MouseXAndY = 0,
	MouseX = 1,
	MouseY = 2
}
