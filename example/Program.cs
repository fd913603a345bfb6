// The start of the scripts: a short example that plays Unity's part, which these machines lack.
// Each argument KEY=VALUE is a saved PlayerPrefs int; then it lays the objects out as the scene
// would, sends Start and Update, and presses the buttons.
using System;
using System.Threading;
using UnityEngine;

foreach (string arg in args)
{
    string[] pair = arg.Split('=');
    PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
}

GameObject panel = new GameObject();
panel.AddComponent<BaiBaoHide>();
panel.SendMessage("Update");
Console.WriteLine("panel shown: " + panel.activeSelf);

GameObject player = new GameObject();
WeaponsPlayer weapons = player.AddComponent<WeaponsPlayer>();
weapons.weaponList = new[] { new Weapon(), new Weapon(), new Weapon(), new Weapon() };
weapons.weaponsInUse = new[] { weapons.weaponList[0] };
WeaponControllerScript controller = player.AddComponent<WeaponControllerScript>();
controller.GunsIndexs = new[] { 1, 2, 3 };
controller.PlayerWeapon = weapons;
player.SendMessage("Start");
Console.WriteLine("weapon in hands: " + Array.FindIndex(weapons.weaponList, weapon => weapon.selected));

HeiBaoAD1 ad1 = new GameObject().AddComponent<HeiBaoAD1>();
ad1.close = new GameObject();
HeiBaoAD2 ad2 = new GameObject().AddComponent<HeiBaoAD2>();
ad2.close = new GameObject();
ad1.gameObject.SendMessage("Start");
ad2.gameObject.SendMessage("Start");
Console.WriteLine($"close buttons shown: {ad1.close.activeSelf} {ad2.close.activeSelf}");
ad1.Click();
ad1.MoreGame();
ad1.OtherClick("2");
ad2.Click();
Thread.Sleep(6000);
Console.WriteLine($"close buttons shown: {ad1.close.activeSelf} {ad2.close.activeSelf}");
