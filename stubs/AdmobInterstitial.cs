// Plain stand-in for the AdMob interstitial ad component: it shows no ad.
public class AdmobInterstitial : UnityEngine.MonoBehaviour {}
