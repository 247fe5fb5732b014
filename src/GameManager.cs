/*
 * Holds both managers, initializes the Facebook one on Awake, and FinishGame passes the outcome to
 * OnGameOver subscribers, doing nothing when there are none.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public event System.Action<FinishGameTypes, FailTypes> OnGameOver;

    public LevelManager LevelManager;
    public FacebookManager FacebookManager;

    private void Awake()
    {
        FacebookManager.Initialize(this);
    }

    public void FinishGame(FinishGameTypes finishGameType, FailTypes failType)
    {
        OnGameOver?.Invoke(finishGameType, failType);
    }
}
