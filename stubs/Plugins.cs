// Stand-ins for the plug-ins and services the scripts call: no ads, billing or sound here.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour { public string text; }
}

namespace DG.Tweening
{
    public enum Ease { OutBack }
    public class Tweener { public Tweener SetEase(Ease ease) => this; public void Kill() { } }
    public static class ShortcutExtensions
    {
        public static void DOKill(this object target) { }
        /// <summary>
        /// Sets the alpha at once and ignores the duration, while DOTween animates it over that
        /// time.
        /// </summary>
        public static Tweener DOFade(this CanvasGroup group, float end, float duration) { group.alpha = end; return new(); }
        public static Tweener DOFade(this Image image, float end, float duration) { image.color.a = end; return new(); }
        public static Tweener DOScale(this Transform transform, float end, float duration) { transform.localScale = Vector3.one * end; return new(); }
    }
}

namespace Lean.Localization
{
    /// <summary>
    /// Gives back the phrase name itself, where Lean Localization gives the translated text.
    /// </summary>
    public static class LeanLocalization { public static string GetTranslationText(string name) => name; }
}

namespace TapticPlugin
{
    public enum ImpactFeedback { Light }
    public static class TapticManager { public static void Impact(ImpactFeedback feedback) { } }
}

namespace UnityEngine.Purchasing
{
    public static class Store { public static bool paid; public static void Buy(string product, Action<bool> done) => done(paid); }
}

public static class VoodooSauce
{
    public static bool rewardedVideoWatched;
    public static void ShowCrossPromo(object a, object b) { }
    public static void HideCrossPromo() { }
    public static void ShowInterstitial(Action callback, bool b) => callback();
    public static void ShowRewardedVideo(Action<bool> callback) => callback(rewardedVideoWatched);
}

public class SoundBase { public static SoundBase Instance = new(); public AudioClip click; public static void PlayOneShot(AudioClip clip) { } }
