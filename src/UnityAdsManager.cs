/*
 * Shows rewarded video ads for the meditation, random box and challenge features and routes each
 * result back to the matching manager. Every Show method first checks that the current placement
 * id is ready; if it is not, nothing is shown and no callback runs. Update re-reads
 * DataCtrl.AllAds every frame to choose that placement id.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class UnityAdsManager : MonoBehaviour
{
    private string android_game_id = "YOUR_ANDROID_GAME_ID";
    private string ios_game_id = "YOUR_IOS_GAME_ID";
    public static UnityAdsManager unityAdsManager;
    public GameObject AdsMeditationPanel, RandomBoxRewardPanel;

    /// <summary>
    /// Placement id passed to IsReady and Show; overwritten every frame by AdsRemoveItemPurchased.
    /// </summary>
    private string rewarded_video_id = "rewardedVideo";

    void Awake()
    {
        unityAdsManager = this;
    }
    /// <summary>
    /// An AllAds value other than 0 or 1 leaves the previous id in place.
    /// </summary>
    void AdsRemoveItemPurchased()
    {
        if (DataCtrl.dataCtrl.AllAds == 0)
        {
            rewarded_video_id = "rewardedVideo";
        }
        else if (DataCtrl.dataCtrl.AllAds == 1)
        {
            rewarded_video_id = "video";
        }
    }
    void Start()
    {
        Initialize();
    }

    void Initialize()
    {
        // Only the Android id is passed here.
        Advertisement.Initialize(android_game_id);
    }

    public void ShowMeditationRewardedAd()
    {
        if (Advertisement.IsReady(rewarded_video_id))
        {
            var options = new ShowOptions { resultCallback = HandleShowMeditationRewardedAdResult };// 광고 코드

            Advertisement.Show(rewarded_video_id, options);
        }
    }
    /// <summary>
    /// Finished grants the meditation reward and Skipped takes the skip path, but Failed only hides
    /// the panel without calling the meditation manager.
    /// </summary>
    private void HandleShowMeditationRewardedAdResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                    AdsMeditationManager.adsMeditationManager.MeditationOKBtn();
                break;
            case ShowResult.Skipped:
                   AdsMeditationManager.adsMeditationManager.MeditationSkipped();
                break;
            case ShowResult.Failed:
                AdsMeditationPanel.SetActive(false);
                break;
        }
    }
    public void ShowRandomBoxRewardedAd()
    {
        if (Advertisement.IsReady(rewarded_video_id))
        {
            var options = new ShowOptions { resultCallback = HandleShowRandomBoxRewardedAdResult };// 광고 코드

            Advertisement.Show(rewarded_video_id, options);
        }
    }
    private void HandleShowRandomBoxRewardedAdResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                ClickScreen.clickScreen.GetRandomBoxAdsReward();
                break;
            case ShowResult.Skipped:

                ClickScreen.clickScreen.GetRandomBoxAdsRewardSkipped();
                break;
            case ShowResult.Failed:
                RandomBoxRewardPanel.SetActive(false);
                break;
        }
    }

    public void ShowChallangeRewardedAd()
    {
        if (Advertisement.IsReady(rewarded_video_id))
        {
            var options = new ShowOptions { resultCallback = HandleShowChallangeRewardedAdResult };// 광고 코드

            Advertisement.Show(rewarded_video_id, options);
        }
    }
    /// <summary>
    /// Failed is handled the same as Skipped here, so every result calls back into the challenge
    /// manager.
    /// </summary>
    private void HandleShowChallangeRewardedAdResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                ChallangeMananger.challangeManager.AdsRewardBtn();
                break;
            case ShowResult.Skipped:

                ChallangeMananger.challangeManager.AdsRewardSkipped();
                break;
            case ShowResult.Failed:
                ChallangeMananger.challangeManager.AdsRewardSkipped();
                break;
        }
    }
    /// <summary>
    /// Because this runs every frame, a change to AllAds applies to the next Show call.
    /// </summary>
    void Update()
    {
        AdsRemoveItemPurchased();
    }
}
