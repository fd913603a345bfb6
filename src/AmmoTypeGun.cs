/*
 * Ammunition kinds for a gun: byClip, byBullet and Shotgun, with byClip as 0.
 */
using UnityEngine;

public enum  AmmoTypeGun
{
    byClip,
    byBullet,
    Shotgun
}
