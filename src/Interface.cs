/*
 * Drives the in-game UI through a static singleton set in Awake. Start hands the vibration on/off
 * buttons to the settings module, then draws the level label from the zero-based current level
 * plus one. The skip button shows only past level index 2, and every fifth shown level briefly
 * opens a bonus window. Skipping plays a rewarded video, and its callback wins the level.
 */
using TMPro;
using UnityEngine;
using System.Collections;
using Sirenix.OdinInspector;
using JalsaZo.Modules.Settings;

public class Interface : SerializedMonoBehaviour
{
    [TitleAttribute("Ingame Settings")]
    public TextMeshProUGUI CurrentLevelLabel;
    public GameObject SkipLevelButton;

    [TitleAttribute("BonusLevel Settings")]
    public Animator BonusLevelWindow;

    [TitleAttribute("Tutorial Settings")]
    public Animator TutorialWindow;

    [TitleAttribute("Settings Window")]
    public GameObject SettingsPanel;

    public GameObject VibroOnButton;
    public GameObject VibroOffButton;

    /// <summary>
    /// Set in Awake, so other scripts should not read it before this object wakes; a later instance
    /// replaces it.
    /// </summary>
    public static Interface Instance;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        //load settings
        var defButtonPreset = new xSettings.SettingsButtonPreset();

        var buttonPreset = new xSettings.SettingsButtonPreset()
        {
            ActiveButton = VibroOnButton,
            InactiveButton = VibroOffButton
        };

        xSettings.Lauch(defButtonPreset, buttonPreset, null);

        RedrawIngameUI();
    }

    public void RedrawIngameUI()
    {
        CurrentLevelLabel.text = string.Format("Level {0}", GameController.Instance.CurrentLevel.Value + 1);
        SkipLevelButton.SetActive(GameController.Instance.CurrentLevel.Value > 2);

        // Example: level value 4 displays "Level 5", and 4 + 1 = 5 divides by 5, so the bonus
        // window opens.
        if (GameController.Instance.CurrentLevel.Value > 0 && (GameController.Instance.CurrentLevel.Value + 1) % 5 == 0)
        {
            ShowBonusLevelWindow();
        }
    }
    
    public void DrawWinIngameUI()
    {
        CurrentLevelLabel.text = string.Format("Level {0}\ncompleted!", GameController.Instance.CurrentLevel.Value + 1);
    }

    public void SkipLevel()
    {
        // The win is not triggered here; the callback is passed to the ad controller instead.
        AdsController.Instance.ShowRewardedVideo(Callback_SkipeLevel);
    }

    void Callback_SkipeLevel()
    {
        MapController.Instance.GameWin();
    }

    #region Animators
    public void ShowBonusLevelWindow()
    {
        StartCoroutine(Corotuine_ShowBonusLevelWindow());
    }

    IEnumerator Corotuine_ShowBonusLevelWindow()
    {
        // The window appears after half a second and hides two seconds later.
        yield return new WaitForSeconds(0.5f);
        BonusLevelWindow.gameObject.SetActive(true);        
        yield return new WaitForSeconds(2);
        BonusLevelWindow.gameObject.SetActive(false);
    }
    #endregion

    #region Menu functons
    public void UpdateVibro()
    {
        xSettings.Change(xSettings.SettingsButtonType.Vibro);
    }

    public void ShowSettings()
    {
        // Each call flips the panel between shown and hidden.
        SettingsPanel.SetActive(!SettingsPanel.activeSelf);
    }
    #endregion
}
