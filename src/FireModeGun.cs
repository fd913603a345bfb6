/*
 * Gun fire modes; NoWeapon is value 0, so unset fields read NoWeapon.
 */
using UnityEngine;

public enum FireModeGun
{
    NoWeapon,
    Semi,
    Auto,
    BurstSemi,
    BurstAuto,
    Shotgun,
    Launcher
}
