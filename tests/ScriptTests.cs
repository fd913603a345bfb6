/*
 * Tests the game scripts against the UnityEngine types in this program: each test builds
 * GameObjects, adds script components, sends Start or Update by name, then checks activeSelf,
 * weapon flags or printed lines. xUnit makes a new instance per test, so the constructor runs
 * before each one, clearing PlayerPrefs and sending the console to a fresh StringWriter. The
 * close-button tests depend on real sleeps around a five-second delay.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share PlayerPrefs and the console, run one at a time.
public class ScriptTests
{
    readonly StringWriter console = new StringWriter();

    public ScriptTests()
    {
        // Saved ints live in a static dictionary, so without this a key such as HeiBao set by one
        // test would reach the next.
        PlayerPrefs.DeleteAll();
        Console.SetOut(console);
    }

    string[] Printed()
    {
        // Dropping empty entries keeps the newline that ends the last WriteLine from adding a
        // blank element.
        return console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// Passes only if close starts hidden, is still hidden after four seconds, and turns shown
    /// within the next four, so anywhere from four to eight seconds after the call.
    /// </summary>
    static void AssertCloseShowsAfterFiveSeconds(GameObject close)
    {
        Assert.False(close.activeSelf);
        Thread.Sleep(4000);
        Assert.False(close.activeSelf);
        Assert.True(SpinWait.SpinUntil(() => close.activeSelf, 4000));
    }

    [Fact]
    public void BaiBaoHideHidesThePanelUnlessHeiBaoIsSaved()
    {
        GameObject unsaved = new GameObject();
        unsaved.AddComponent<BaiBaoHide>();
        unsaved.SendMessage("Update");
        GameObject saved = new GameObject();
        saved.AddComponent<BaiBaoHide>();
        // Set between the two Updates: the first sees no key, which GetInt reads as 0, and the
        // second sees 1.
        PlayerPrefs.SetInt("HeiBao", 1);
        saved.SendMessage("Update");
        Assert.False(unsaved.activeSelf);
        Assert.True(saved.activeSelf);
    }

    [Fact]
    public void WeaponControllerPutsTheSavedGunInHands()
    {
        // With GunsIndexs {1, 2, 3}, the asserts expect saved 2 to put weaponList[3] in the
        // current slot, clearing weaponList[2] and leaving slot 1 in use.
        PlayerPrefs.SetInt("SelectedWeapon", 2);
        GameObject player = new GameObject();
        WeaponControllerScript controller = player.AddComponent<WeaponControllerScript>();
        WeaponsPlayer weapons = player.AddComponent<WeaponsPlayer>();
        weapons.weaponList = new[] { new Weapon(), new Weapon(), new Weapon(), new Weapon() };
        Weapon replaced = weapons.weaponList[2];
        replaced.inUse = replaced.selected = true;
        // Slot 1 holds weaponList[0], the weaponList entry whose index is the current slot.
        Weapon kept = weapons.weaponList[0];
        kept.inUse = true;
        weapons.weaponsInUse = new[] { replaced, kept };
        controller.GunsIndexs = new[] { 1, 2, 3 };
        controller.PlayerWeapon = weapons;
        player.SendMessage("Start");
        Weapon held = weapons.weaponsInUse[weapons.currentWeapon];
        Assert.Same(weapons.weaponList[3], held);
        Assert.True(held.inUse && held.selected);
        Assert.False(replaced.inUse || replaced.selected);
        Assert.True(kept.inUse);
    }

    [Fact]
    public void HeiBaoAD1CallsTheActivityAndShowsCloseAfterFiveSeconds()
    {
        HeiBaoAD1 ad = new GameObject().AddComponent<HeiBaoAD1>();
        ad.close = new GameObject();
        ad.gameObject.SendMessage("Start");
        ad.Click();
        ad.MoreGame();
        ad.OtherClick("7");
        Assert.Equal(new[] { "HeiBaoAD 1", "moreGame111", "MoreGame", "HeiBaoAD 7" }, Printed());
        AssertCloseShowsAfterFiveSeconds(ad.close);
    }

    [Fact]
    public void HeiBaoAD2SendsFourAndShowsCloseAfterFiveSeconds()
    {
        HeiBaoAD2 ad = new GameObject().AddComponent<HeiBaoAD2>();
        ad.close = new GameObject();
        ad.gameObject.SendMessage("Start");
        ad.Click();
        Assert.Equal(new[] { "HeiBaoAD 4" }, Printed());
        AssertCloseShowsAfterFiveSeconds(ad.close);
    }

    [Fact]
    public void EnumsAndLevelsCompileIntoTheGameAssembly()
    {
        System.Reflection.Assembly game = typeof(Levels).Assembly;
        Assert.Equal("Assembly-CSharp", game.GetName().Name);
        // A missing name gives null from ?.IsEnum, which Assert.True treats as failure and reports
        // with that name.
        foreach (string name in new[] { "AmmoTypeGun", "BulletTypeGun", "Exposives", "FireModeGun", "HitTypeBullet",
            "KickBackTypeGun", "RotationAxes", "RotationAxes2", "StateHUD", "ZoomingGun", "RENNOTIA.PoolInflationType",
            "UnityStandardAssets.Vehicles.Car.CarDriveType", "UnityStandardAssets.Vehicles.Car.SpeedType" })
            Assert.True(game.GetType(name)?.IsEnum, name);
    }
}
