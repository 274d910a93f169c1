/*
 * Shows a rewarded video ad and opens one of three result panels according to how the ad ended. A
 * finished ad also adds one to the ad count kept by Online_Script on Online_GO. Each panel has a
 * method to open it and one to close it, and Start hides all three.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public class UnityAdsExample : MonoBehaviour
{
    public Image BG_Reward_Success;
    public Image BG_Skip;
    public Image BG_Failed;
    public GameObject Online_GO;

    public void Video_Success()
    {
        BG_Reward_Success.gameObject.SetActive(true);
    }

    public void Close_Reward()
    {
        BG_Reward_Success.gameObject.SetActive(false);
    }

    public void Skip_Video()
    {
        BG_Skip.gameObject.SetActive(true);
    }

    public void Close_BG_Skip()
    {
        BG_Skip.gameObject.SetActive(false);
    }

    public void Failed_Video()
    {
        BG_Failed.gameObject.SetActive(true);
    }

    public void Close_Failed_Video()
    {
        BG_Failed.gameObject.SetActive(false);
    }

    // Start is called before the first frame update
    void Start()
    {
        BG_Reward_Success.gameObject.SetActive(false);
        BG_Skip.gameObject.SetActive(false);
        BG_Failed.gameObject.SetActive(false);
    }

    public void ShowRewardedAd()
    {
        // If the placement is not ready, nothing is shown and no panel opens.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                Video_Success();
                // Increase_Cur_Ads writes the new count to the server and hides the ads button
                // once the count reaches 10.
                Online_Script Ads_Increase = Online_GO.GetComponent<Online_Script>();
                Ads_Increase.Increase_Cur_Ads();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                Skip_Video();
                break;
            case ShowResult.Failed:
                // A failed ad changes no count; it only logs an error and opens the failure panel.
                Debug.LogError("The ad failed to be shown.");
                Failed_Video();
                break;
        }
    }
}
