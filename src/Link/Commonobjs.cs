using UnityEngine;
using GoogleMobileAds.Api;

public class Commonobjs : MonoBehaviour {
	private static bool created = false;
	BannerView bannerView;
	InterstitialAd interstitial;

	public string Android_Banner = "";
	public string Android_Interstitial = "";
	public string ios_Banner = "";
	public string ios_Interstitial = "";

		public static GameObject commons = null;
	
		// Use this for initialization
		void Awake (){
		Application.targetFrameRate = 60;

			if(!created){
					DontDestroyOnLoad(this);
					created = true;
					commons = gameObject;



			//Android
			if (Application.platform == RuntimePlatform.Android) {
					if (Application.systemLanguage != SystemLanguage.Japanese) {
							RequestBannerDefo ();
					} else {
							ADGUnitySDK.initADG ();
					}
					RequestBannerINTLOAD ();
			}

			//iOS
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
						if (SystemInfo.deviceModel.Contains ("iPad")) {
								//AdMob
								RequestBannerDefo ();

						} else {
								if (Application.systemLanguage != SystemLanguage.Japanese) {
										//AdMob
										RequestBannerDefo ();
								} else {
										ADGUnitySDK.initADG ();
								}
						}
						RequestBannerINTLOAD ();
				}


				}else{
					Destroy(gameObject);
				}

		}

	void RequestBannerINTLOAD()
	{
		#if UNITY_EDITOR
			string adUnitId = "unused";
		#elif UNITY_ANDROID
			string adUnitId = Android_Interstitial;
		#elif UNITY_IPHONE
			string adUnitId = ios_Interstitial;
		#else
			string adUnitId = "unexpected_platform";
		#endif

		interstitial = new InterstitialAd(adUnitId);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
		interstitial.OnAdClosed += HandleAdClosed;
	}

	public void RequestBannerINTSHOW()
	{
		if (interstitial != null && interstitial.IsLoaded()) {
			interstitial.Show();
		}
	}

	void HandleAdClosed(object sender, System.EventArgs e)
	{
		interstitial.Destroy();
		RequestBannerINTLOAD ();
	}

	private void RequestBannerDefo(){
				#if UNITY_EDITOR
				string adUnitId = "unused";
				#elif UNITY_ANDROID
					string adUnitId = Android_Banner;
				#elif UNITY_IPHONE
					string adUnitId = ios_Banner;
				#else
				string adUnitId = "unexpected_platform";
				#endif
		
				// Create a smart banner at the bottom of the screen.
				bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
		
				// Create an empty ad request.
				AdRequest request = new AdRequest.Builder().Build();

				// Load the banner with the request.
				bannerView.LoadAd(request);
		}

}
