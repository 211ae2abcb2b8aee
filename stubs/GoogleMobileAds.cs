// Stand-in for the Google Mobile Ads (AdMob) Unity plug-in, which can't be had here: no network. Each
// load and show writes a line naming the ad unit, and a shown interstitial is closed at once.
using System;

namespace GoogleMobileAds.Api {

	public class AdRequest {

		public class Builder {
			public AdRequest Build () {
				return new AdRequest();
			}
		}
	}

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public enum AdPosition {
		Bottom
	}

	public class BannerView {
		string adUnitId;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {
			Console.WriteLine("ad banner " + adUnitId + " loaded");
		}
	}

	public class InterstitialAd {
		string adUnitId;
		bool loaded;

		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd (string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {
			loaded = true;
			Console.WriteLine("ad interstitial " + adUnitId + " loaded");
		}

		public bool IsLoaded () {
			return loaded;
		}

		// As if the user closed the ad at once.
		public void Show () {
			loaded = false;
			Console.WriteLine("ad interstitial " + adUnitId + " shown");
			if (OnAdClosed != null) {
				OnAdClosed(this, EventArgs.Empty);
			}
		}

		public void Destroy () {
			loaded = false;
		}
	}
}
