/*
 * HUD states Default, Vehicle and Disable, with Default as value 0.
 */
using UnityEngine;

public enum StateHUD
{
    Default,
    Vehicle,
    Disable
}
