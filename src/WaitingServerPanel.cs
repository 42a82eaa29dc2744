/*
 * Shows a staged waiting overlay while a server reply is pending. Show turns on a light input
 * blocker at once. Update counts the elapsed time, swaps the blocker for the solid panel after 1.5
 * seconds and reveals the spinning icon after 4.5 seconds. Hide turns all parts off. The icon
 * spins on its own timer in every Update, apart from the staged reveal.
 */
using UnityEngine;

public class WaitingServerPanel : MonoBehaviour
{
    public GameObject solidWaitingServerPanel;
    public GameObject simpleInputBreaker;
    private float timeThresholdToShowSolidWaitingServerPanel = 1.5f; // 在该时长之内不显示背景
    private float timeThresholdToShowWaitingMark = 4.5f; // 在该时长之内不显示加载圈
    private bool inAnimation = false;
    private float accumulatedTime;

	public GameObject WaitIcon;
	Vector3 mIconAngle;
	float mTimer ;

    void Update()
    {
        // 动画部分
        if (inAnimation)
        {
            accumulatedTime += Time.deltaTime;
            if (accumulatedTime >= timeThresholdToShowSolidWaitingServerPanel)
            {
                solidWaitingServerPanel.SetActive(true);
                simpleInputBreaker.SetActive(false);
            }
            if (accumulatedTime >= timeThresholdToShowWaitingMark)
            {
                // Clearing the flag stops the reveal checks, so the icon setup below runs once per
                // Show.
                inAnimation = false;

				WaitIcon.SetActive(true);
				mIconAngle = Vector3.zero;
				if (WaitIcon != null)
				{
			    	WaitIcon.transform.localEulerAngles = mIconAngle;
				}
				mTimer = 0;
           	}
        }
		mTimer += Time.deltaTime ;
		
		// Steps the icon by an eighth of a turn whenever more than 0.08 seconds have built up. Any
		// extra time is dropped, so it makes at most about 12 steps per second.
		if (mTimer > 0.08f) {
			
			mTimer = 0;
			mIconAngle.z -= 45;
			if (WaitIcon != null) {
				WaitIcon.transform.localEulerAngles = mIconAngle;
			}
		}
    }

    public void Show()
    {
        this.gameObject.SetActive(true);
        inAnimation = true;
        accumulatedTime = 0.0f;
        solidWaitingServerPanel.SetActive(false);
        simpleInputBreaker.SetActive(true);

        WaitIcon.SetActive(false);
    }

    public void Hide()
    {
        this.gameObject.SetActive(false);
        inAnimation = false;
        solidWaitingServerPanel.SetActive(false);
        simpleInputBreaker.SetActive(false);
        WaitIcon.SetActive(false);
    }
}
