/*
 * Gun zoom options; None is value 0, so unset fields mean none.
 */
using UnityEngine;

public enum ZoomingGun
{
    None,
    Simple,
    Scope
}
