/*
 * Assembly-internal speed unit, miles or kilometres per hour; MPH is 0.
 */
namespace UnityStandardAssets.Vehicles.Car
{
    internal enum SpeedType
    {
        MPH,
        KPH
    }
}
