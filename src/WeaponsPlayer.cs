using UnityEngine;

/// <summary>
/// The player's weapons: every weapon it can have, and the slots it carries.
/// The second int of DropWeapon, DeselectWeapon and SelectWeapon has no use here.
/// </summary>
public class WeaponsPlayer : MonoBehaviour
{
    public Weapon[] weaponList;
    public Weapon[] weaponsInUse;
    // The weaponList index of the weapon that Start puts into slot 0.
    public int selectWepSlot1;
    // The slot held in the player's hands.
    public int currentWeapon;
    // The slot that Start selects.
    public int weaponToSelect;

    void Start()
    {
        weaponsInUse[0] = weaponList[selectWepSlot1];
        weaponList[selectWepSlot1].inUse = true;
        SelectWeapon(weaponToSelect, 1);
    }

    public void DropWeapon(int slot, int mode)
    {
        weaponsInUse[slot].inUse = false;
        weaponsInUse[slot].selected = false;
    }

    public void DeselectWeapon(int mode)
    {
        foreach (Weapon weapon in weaponsInUse)
            weapon.selected = false;
    }

    public void SelectWeapon(int slot, int mode)
    {
        weaponsInUse[slot].selected = true;
        currentWeapon = slot;
    }
}
