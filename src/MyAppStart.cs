using UnityEngine;

public class MyAppStart : MonoBehaviour {
	public string uniqueUserId;
	public string appKey = "YOUR_APP_KEY";

    private void Start() {
		// Fallback id from 1 to 999999, since Random.Range excludes its int upper bound; a saved
		// "uid" replaces it.
		uniqueUserId = "" + Random.Range (1, 1000000);

        if (PlayerPrefs.HasKey("uid")) //Getting a saved userId if it exist to support save server side frequency
        {
            uniqueUserId = PlayerPrefs.GetString("uid");
        }

        //generate app start event, this will create the agent and start session
        Debug.Log("Supersonic.Agent.start");
        // Runs before the init calls below, which use the agent it creates.
        Supersonic.Agent.start();

        //configure the SDK to use client side callbacks (which in turn will call code in SupersonicClientSideCallbacks GameObject).
        SupersonicConfig.Instance.setClientSideCallbacks(true);

        Debug.Log("Supersonic.Agent.initOfferwall");
        // All three ad units share one app key and user id.
        Supersonic.Agent.initOfferwall(appKey, uniqueUserId);

        Debug.Log("Supersonic.Agent.initRewardedVideo");
        Supersonic.Agent.initRewardedVideo(appKey, uniqueUserId);

        Debug.Log("Supersonic.Agent.initInterstitial");
        Supersonic.Agent.initInterstitial(appKey, uniqueUserId);
    }

    void Update() {
	}

	void OnApplicationPause(bool isPaused) {
		Debug.Log ("OnApplicationPause = " + isPaused);
		if (isPaused) {
			Supersonic.Agent.onPause();
		} else {
			Supersonic.Agent.onResume();
		}
	}
}
