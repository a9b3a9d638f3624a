/*
 * Loads coins, the ad-removal flag (set only when stored as 1) and ten level highscores from
 * PlayerPrefs, defaulting missing keys to zero.
 */
using UnityEngine;

public class PlayerData {
	public static int coins;
	public static bool adRemoved;
	public static int[] highscoreLevel = new int[10];

	public static void LoadLocalData(){
		coins = PlayerPrefs.GetInt("Coins", 0);
		adRemoved = PlayerPrefs.GetInt("AdRemoved", 0) == 1;
		for(int i = 0; i < highscoreLevel.Length; i++){
			highscoreLevel[i] = PlayerPrefs.GetInt("HighscoreLevel" + i, 0);
		}
	}
}
