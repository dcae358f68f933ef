/*
 * Offers ways to resume mid-game: Continue shows an interstitial whose callback calls
 * ContinuePlaying, while WatchRV shows a rewarded video and calls ContinuePlayingAdd5Balls on
 * success or ContinuePlaying otherwise. Both deactivate the panel right after the request.
 */
using DG.Tweening;
using Lean.Localization;
using UnityEngine;
using UnityEngine.UI;

public class MidGameUI : MonoBehaviour 
{
    public GameObject normalView;
    public GameObject abTestView;
    public GameObject watchButton;
    public Image radial;

    Tweener toWatchTween;
    public GraphicRaycaster raycaster;

    private void OnEnable() 
    {
        // The raycaster follows the panel's enabled state, so clicks reach these buttons only
        // while it is shown.
        raycaster.enabled = true;
    }

    public void ReviveWatchInvalidate()
    {
        if(toWatchTween != null)    toWatchTween.Kill();
        watchButton.SetActive(false);
    }

    private void OnDisable() 
    {
        raycaster.enabled = false;    
    }

    public void Continue()
    {
        VoodooSauce.ShowInterstitial(delegate
        {
            GamePlay.Instance.ContinuePlaying();
        }, false);    

        gameObject.SetActive(false);
    }

    public void WatchRV()
    {
        if(toWatchTween != null)    toWatchTween.Kill();
        VoodooSauce.ShowRewardedVideo(delegate(bool success)
        {
            // A failed or skipped video still resumes play, just without the bonus call.
            if(success)      GamePlay.Instance.ContinuePlayingAdd5Balls();
            else            GamePlay.Instance.ContinuePlaying();
        });    

        gameObject.SetActive(false);
    }
}
