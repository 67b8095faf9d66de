/*
 * Handles a won level by drawing the win UI first, then advancing the shared level counter.
 */
using UnityEngine;

public class MapController : MonoBehaviour
{
    public static MapController Instance;

    void Awake()
    {
        Instance = this;
    }

    public void GameWin()
    {
        Interface.Instance.DrawWinIngameUI();
        GameController.Instance.CurrentLevel.Value++;
    }
}
