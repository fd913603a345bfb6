/*
 * Like HeiBaoAD1 but with index "4": Click calls the activity's HeiBaoAD, and close stays hidden
 * until ShowClose runs five seconds after Start.
 */
using UnityEngine;

public class HeiBaoAD2 : MonoBehaviour
{
    public void Click()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("HeiBaoAD","4");
            }
        }
    }

    public void Start()
    {
        close.SetActive(false);
        Invoke("ShowClose", 5f);
    }

    public GameObject close;

    public void ShowClose()
    {
        close.SetActive(true);
    }
}
