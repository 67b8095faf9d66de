/*
 * Holds the level counter as a reactive value and exposes the most recently awoken instance
 * through a static field.
 */
using R3;
using UnityEngine;

public class GameController : MonoBehaviour
{
    public ReactiveProperty<int> CurrentLevel = new ReactiveProperty<int>(0);

    public static GameController Instance;

    void Awake()
    {
        Instance = this;
    }
}
