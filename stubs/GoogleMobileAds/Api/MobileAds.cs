// Stands in for the ads SDK's MobileAds: no network; it says in one console line that the SDK was initialised.
using System;

namespace GoogleMobileAds.Api
{
	public static class MobileAds
	{
		public static void Initialize (string appId)
		{
			Console.WriteLine ("ads: SDK initialised with app id " + appId);
		}
	}
}
