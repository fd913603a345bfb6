/*
 * Surfaces a bullet can hit, with SENTRYGUN listed beside body and materials.
 */
using UnityEngine;

public enum HitTypeBullet
{
    BODY,
    CONCRETE,
    WOOD,
    METAL,
    GLASS,
    SENTRYGUN
}
