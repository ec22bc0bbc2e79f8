// Stand-in for the Google Mobile Ads plugin: no network; it keeps the units loaded and shown.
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
		public static string loadedUnit;
		string unit;
		public BannerView(string unit,AdSize size,AdPosition position)=>this.unit=unit;
		public void LoadAd(AdRequest request)=>loadedUnit=unit;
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
