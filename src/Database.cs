/// <summary>
/// Holds shared static game state; InitAdmob hands ad setup to AndroidAdsManager's shared instance.
/// </summary>
public class Database {
	public static bool adRemoved;
	public static int rateCount;
	public static string roomTemp;
	public static bool firstTimer;
	public static bool isTestBuild = true;

	public static void InitAdmob(){
		AndroidAdsManager.instance.InitAdmob();
	}
}
