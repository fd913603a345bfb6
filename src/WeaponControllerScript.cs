using UnityEngine;


public class WeaponControllerScript : MonoBehaviour
{
    public int[] GunsIndexs;
    /// <summary>
    /// 玩家的枪械数组
    /// </summary>
    public WeaponsPlayer PlayerWeapon;
    // Start is called before the first frame update
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when "SelectedWeapon" was never saved, so the first entry
        // is the default; a saved value past the array end throws.
        int gunsIndex = GunsIndexs[PlayerPrefs.GetInt("SelectedWeapon")];
        PlayerWeapon.selectWepSlot1 = gunsIndex;
        // The current weapon is dropped and marked unused before its slot is overwritten with the
        // picked gun.
        PlayerWeapon.DropWeapon(PlayerWeapon.currentWeapon, 2);
        PlayerWeapon.weaponsInUse[PlayerWeapon.currentWeapon].inUse = false;
        PlayerWeapon.weaponsInUse[PlayerWeapon.currentWeapon] = PlayerWeapon.weaponList[gunsIndex];
        PlayerWeapon.weaponList[gunsIndex].inUse = true;
        PlayerWeapon.DeselectWeapon(1);
        PlayerWeapon.SelectWeapon(PlayerWeapon.weaponToSelect, 1);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
