// Stands in for the ads SDK's BannerView: no network; it keeps what it was asked and says it in one console line.
using System;

namespace GoogleMobileAds.Api
{
	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize adSize;
		readonly AdPosition position;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		public void LoadAd (AdRequest request)
		{
			Console.WriteLine ("ads: banner " + adUnitId + " requested, " + adSize.Width + "x" + adSize.Height + " at the " + position);
		}

		public void Destroy ()
		{
			Console.WriteLine ("ads: banner " + adUnitId + " destroyed");
		}
	}
}
