using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;


/// <summary>
/// Requests a top banner and initialises the ads SDK when the scene starts.
/// </summary>
public class addManager : MonoBehaviour {
	private BannerView bannerView;
	// Use this for initialization
	void Start () {
		
		string appId = "unexpected_platform";
		
		// The banner is requested before MobileAds.Initialize runs.
		this.RequestBanner ();
		
		
		MobileAds.Initialize(appId);
		
	}
	
	private void RequestBanner(){
		
		string adUnitId = "YOUR_AD_UNIT_ID";
		
		// Create a 320x50 banner at the top of the screen.
		this.bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		
		// Create empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		
		// Load the banner with the request.
		this.bannerView.LoadAd(request);
		
		
	}
	/// <summary>
	/// Throws if called before Start has created the banner.
	/// </summary>
	public void closeAdvert(){
		
		bannerView.Destroy();
	}
}
