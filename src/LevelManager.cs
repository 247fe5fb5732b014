/// <summary>
/// Scene script holding the current level number, which GetCurrentLevelNo returns unchanged.
/// </summary>
public class LevelManager : CustomBehaviour
{
    public int CurrentLevelNo;

    public int GetCurrentLevelNo()
    {
        return CurrentLevelNo;
    }
}
