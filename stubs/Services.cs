// Stand-ins for the Android managers, Google's analytics and Photon: each call prints its name.
using System;

public class Service<T> where T : new() {
	public static T instance = new T();
	protected void Say(string call){ Console.WriteLine(call); }
}

public class AndroidSocialManager : Service<AndroidSocialManager> {
	public void InitFacebook(){ Say("InitFacebook"); }
	public void InitTwitter(){ Say("InitTwitter"); }
}

// Billing reports no purchase.
public class AndroidPaymentManager : Service<AndroidPaymentManager> {
	public void Init(){ Say("Payment Init"); }
}

public class AndroidGameCenterManager : Service<AndroidGameCenterManager> {
	public void Init(){ Say("GameCenter Init"); }
}

public class AndroidAdsManager : Service<AndroidAdsManager> {
	public void InitAdmob(){ Say("InitAdmob"); }
}

public class GoogleAnalyticsV3 : Service<GoogleAnalyticsV3> {
	public void StartSession(){ Say("StartSession"); }
	public void LogScreen(string title){ Say("LogScreen " + title); }
}

public class PhotonNetwork {
	public static NetworkingPeer networkingPeer = new NetworkingPeer();
}

public class NetworkingPeer {
	public int QuickResendAttempts, SentCountAllowance;
}
