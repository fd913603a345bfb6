/// <summary>
/// One weapon the player can have.
/// </summary>
[System.Serializable]
public class Weapon
{
    // It stands in one of the slots the player carries.
    public bool inUse;
    // It is in the player's hands.
    public bool selected;
}
