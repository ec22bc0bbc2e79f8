// Stand-in for the Google Mobile Ads plugin: no network; it counts banners on screen and notes the interstitial shown.
namespace GoogleMobileAds.Api {
	public class AdRequest {
		public const string TestDeviceSimulator="SIMULATOR";
		public class Builder {
			public Builder AddTestDevice(string deviceId)=>this;
			public AdRequest Build()=>new AdRequest();
		}
	}
	public enum AdSize {Banner}
	public enum AdPosition {Bottom}
	public class BannerView {
		public static int onScreen;
		public BannerView(string unit,AdSize size,AdPosition position){}
		public void LoadAd(AdRequest request)=>onScreen++;
		public void Destroy()=>onScreen--;
	}
	public class InterstitialAd {
		public static string shownUnit;
		string unit;
		bool loaded;
		public InterstitialAd(string unit)=>this.unit=unit;
		public void LoadAd(AdRequest request)=>loaded=true;
		public bool IsLoaded()=>loaded;
		public void Show()=>shownUnit=unit;
	}
}
