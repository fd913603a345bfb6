/*
 * Gun kickback kinds; None is value 0, the default for unset fields.
 */
using UnityEngine;

public enum  KickBackTypeGun
{
    None,
    KB_Auto,
    KB_Semi,
    KB_ADW
}
