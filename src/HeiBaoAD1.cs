/*
 * Sends button presses to the current Android activity: Click passes "1" to its HeiBaoAD method,
 * OtherClick passes the caller's index, and MoreGame calls MoreGame; Start hides close for five
 * seconds.
 */
using UnityEngine;

public class HeiBaoAD1 : MonoBehaviour
{
    public void Click()
    {
        // Each using block releases the Java class and activity handles as soon as the call
        // returns.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("HeiBaoAD", "1");
            }
        }
    }

    public void Start()
    {
        close.SetActive(false);
        // Invoke looks up ShowClose by this name string, so renaming that method stops close from
        // ever reappearing.
        Invoke("ShowClose", 5f);
    }

    public GameObject close;

    public void MoreGame()
    {
        Debug.Log("moreGame111");
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("MoreGame");
            }
        }
    }

    public void ShowClose()
    {
        close.SetActive(true);
    }

    public void OtherClick(string index)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("HeiBaoAD", index);
            }
        }
    }
}
