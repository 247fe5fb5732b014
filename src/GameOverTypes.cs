/// <summary>
/// How a game ended, with FailTypes below whose sole reason is None.
/// </summary>
public enum FinishGameTypes
{
    Win,
    Fail
}

public enum FailTypes
{
    None
}
