/*
 * On start, loads StartScene if the channel's OBB check, which is given the pop-up panel, returns
 * true.
 */
using UnityEngine;



public class UIStart_TWMC : MonoBehaviour {

    public GeneralPopUpPanel popUpPanel;


    void Start()
    {
        bool flag1 = ChannelTWMyCard.CheckDownloadObb(popUpPanel);
        if (flag1)
        {
            Debug.LogError("LoadStartScene");
            Application.LoadLevel("StartScene");
        }
    }

}
