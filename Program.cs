// Does the Unity engine's part: creates the scene's objects and sends them its messages.
public static class Program
{
    public static GameManager Start(int level)
    {
        // Both managers are set before Awake is sent, because Awake at once hands this GameManager
        // to the FacebookManager.
        var gameManager = new GameManager { LevelManager = new LevelManager { CurrentLevelNo = level }, FacebookManager = new FacebookManager() };
        gameManager.SendMessage("Awake");
        return gameManager;
    }

    public static void Main(string[] args)
    {
        // args[0] must be an integer level and args[1] the name of a FinishGameTypes member such
        // as Win or Fail, or Parse throws.
        var gameManager = Start(int.Parse(args[0]));
        gameManager.FacebookManager.SendMessage("OnApplicationPause", true);
        gameManager.FacebookManager.SendMessage("OnApplicationPause", false);
        gameManager.FinishGame(System.Enum.Parse<FinishGameTypes>(args[1]), FailTypes.None);
        gameManager.FacebookManager.SendMessage("OnDestroy");
    }
}
