/*
 * Bullet kinds a gun fires: simple, advanced, arrow or rocket.
 */
using UnityEngine;

public enum BulletTypeGun
{
    simpleBullet,
    advancedBullet,
    Arrow,
    Rocket
}
