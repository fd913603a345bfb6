using UnityEngine;

public class BaiBaoHide : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // A missing "HeiBao" key reads as 0, so the panel also hides when nothing was saved.
        if (PlayerPrefs.GetInt("HeiBao") == 0)
        {
            // Once inactive, Update stops running, so the panel stays hidden even if the flag
            // changes later.
            this.gameObject.SetActive(false);
        }
    }
}
