/*
 * Explosive kinds; NONE is value 0, so unset fields read NONE.
 */
using UnityEngine;

public enum Exposives
{
    NONE,
    GRENADES,
    CLAYMORE,
    STICKY
}
