using UnityEngine;

/// <summary>
/// Serializable so per-level settings can be edited as a list in the Inspector.
/// </summary>
[System.Serializable]
public struct Levels
{
    #region Getter Setters and Vars

    //获取降落伞的
    public bool Parashot;
    //进入载具的
    public bool GetinCar;
    //去目的地
    public bool GoCity;
    //获取直升机
    public bool GetHeli;
    //敌人数量判断
    public int EnemyKills;
    //敌人对象
    public GameObject EnemyObj;
    //关卡任务描述
    public string[] MissionStatements;
    //是否启用降落伞功能
    public bool FlyAnimation;
    //玩家的位置？
    public Transform PlayerPos;
    //超级武器的降落位置信息
    public Transform DropPos;
    #endregion
}
