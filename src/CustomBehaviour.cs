/*
 * Base class whose subclasses keep the GameManager passed to Initialize, readable by anyone.
 */
using UnityEngine;

public class CustomBehaviour : MonoBehaviour
{
    public GameManager GameManager { get; private set; }

    public virtual void Initialize(GameManager gameManager)
    {
        GameManager = gameManager;
    }
}
