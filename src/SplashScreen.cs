/*
 * Fades a black overlay in and out, then loads the next scene along one of two branches chosen by
 * isSylanor. With isSylanor set, Awake loads local player data and starts the social, payment,
 * game-center and ad managers. Start then plays sounds and logs the screen. Otherwise Start reads
 * saved values and tunes Photon resend settings. LoadLevel runs when the whole fade ends, or
 * earlier on a mouse click.
 */
using UnityEngine;

public class SplashScreen : MonoBehaviour
{
    public float inTime;
    public float onTime;
    public float outTime;
    public GameObject blackScreen;
    public bool isSylanor;
    public AudioSource sylanorFx;

    void Awake()
    {
        if (isSylanor)
        {
            PlayerData.LoadLocalData();
            AndroidSocialManager.instance.InitFacebook();
            AndroidSocialManager.instance.InitTwitter();
            AndroidPaymentManager.instance.Init();
            AndroidGameCenterManager.instance.Init();
            AndroidAdsManager.instance.InitAdmob();
        }
    }

    // Use this for initialization
    void Start()
    {
        if (isSylanor)
        {
            audio.PlayDelayed(1.4f);
            sylanorFx.PlayDelayed(1.4f);
            GoogleAnalyticsV3.instance.StartSession();
            GoogleAnalyticsV3.instance.LogScreen("SplashScreen");
            Database.adRemoved = PlayerData.adRemoved;
        }
        else
        {
            Database.rateCount = PlayerPrefs.GetInt("RateCount", 0);
            Database.roomTemp = PlayerPrefs.GetString("RoomTemp", string.Empty);
            PhotonNetwork.networkingPeer.QuickResendAttempts = 2;
            PhotonNetwork.networkingPeer.SentCountAllowance = 6;
        }
        iTween.FadeTo(blackScreen, iTween.Hash("alpha", 0f, "time", inTime, "easetype", "easeOutSine"));
        // The fade back to black waits inTime + onTime. With 0.5, 2 and 0.5, the screen is clear
        // by 0.5 s, stays clear until 2.5 s, and is black at 3 s, when LoadLevel is invoked.
        iTween.FadeTo(blackScreen, iTween.Hash("alpha", 1f, "time", outTime, "delay", inTime + onTime, "easetype", "easeOutSine"));
        Invoke("LoadLevel", inTime + onTime + outTime);
    }

    void LoadLevel()
    {
        if (isSylanor)
        {
            Application.LoadLevel("Splash");

            if (!Database.adRemoved)
            {
                LoadAd();
            }
        }
        else
        {
            PlayerPrefs.SetInt("isReturned", 0);
            // ShowTut is set to 1 on the first pass, so only a run that finds it still 0 opens the
            // Tutorial; later runs go to the Garage.
            if (PlayerPrefs.GetInt("ShowTut", 0) == 0)
            {
                if (PlayerData.coins == 0 && PlayerData.highscoreLevel[0] == 0)
                {
                    Database.firstTimer = true;
                }

                PlayerPrefs.SetInt("ShowTut", 1);
                Application.LoadLevel("Tutorial");
            }
            else
            {
                Application.LoadLevel("Garage");
            }
        }
    }

    void LoadAd()
    {
        Database.InitAdmob();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            LoadLevel();
        }
    }
}
