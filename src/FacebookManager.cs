using UnityEngine;

public class FacebookManager : CustomBehaviour
{
    public override void Initialize(GameManager gameManager)
    {
        base.Initialize(gameManager);

        // Subscribed here and removed in OnDestroy; calling Initialize twice without a destroy
        // would report each win twice.
        GameManager.OnGameOver += OnGameOver;

        // Initialize the Facebook SDK
        if (Facebook.Unity.FB.IsInitialized)
            Facebook.Unity.FB.ActivateApp();
        else
            Facebook.Unity.FB.Init(delegate ()
            {
                // ActivateApp is only valid once the SDK has finished starting, so it runs inside
                // the Init callback.
                Facebook.Unity.FB.ActivateApp();
            });
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        // Check the pauseStatus to see if we are in the foreground
        // or background
        // We call this in onapplication pause because only when we pause the app, activate app is called
        // when app is unpaused
        if (!pauseStatus)
        {
            //app resume
            if (Facebook.Unity.FB.IsInitialized)
            {
                // Unity sends OnApplicationPause(false) on resume, so every return to the
                // foreground is reported.
                Facebook.Unity.FB.ActivateApp();
            }
            else
            {
                //Handle FB.Init
                Facebook.Unity.FB.Init(delegate ()
                {
                    Facebook.Unity.FB.ActivateApp();
                });
            }
        }
    }

    public void LogAchievedLevelEvent(string level)
    {
        var parameters = new System.Collections.Generic.Dictionary<string, object>();
        parameters["fb_level"] = level;
        // These standard event and parameter names let the analytics service treat the level as an
        // achievement.
        Facebook.Unity.FB.LogAppEvent("fb_mobile_level_achieved", parameters: parameters);
    }

    void OnGameOver(FinishGameTypes type, FailTypes failType)
    {
        if (type == FinishGameTypes.Win)
        {
            LogAchievedLevelEvent(GameManager.LevelManager.GetCurrentLevelNo().ToString());
            Debug.Log("facebook sent");
        }
    }

    void OnDestroy()
    {
        // GameManager stays null if Initialize never ran, so there is nothing to unsubscribe.
        if (GameManager != null)
            GameManager.OnGameOver -= OnGameOver;
    }
}
