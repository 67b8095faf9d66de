/*
 * Loads a fresh interface for each test and checks labels, visibility and the level counter after
 * public calls, though static state still carries across loads.
 */
using System.Threading.Tasks;
using Xunit;

public class InterfaceTests
{
    [Fact]
    public void SkipLevelWinsLevel()
    {
        var screen = Program.Load();
        Assert.False(screen.SkipLevelButton.activeSelf);
        // Stored level 3 is expected to show as "Level 4", and skipping it raises the stored value
        // to 4.
        GameController.Instance.CurrentLevel.Value = 3;
        screen.RedrawIngameUI();
        Assert.Equal("Level 4", screen.CurrentLevelLabel.text);
        Assert.True(screen.SkipLevelButton.activeSelf);
        screen.SkipLevel();
        Assert.Equal("Level 4\ncompleted!", screen.CurrentLevelLabel.text);
        Assert.Equal(4, GameController.Instance.CurrentLevel.Value);
    }

    [Fact]
    public async Task BonusWindowShowsThenHides()
    {
        var screen = Program.Load();
        GameController.Instance.CurrentLevel.Value = 4;
        screen.RedrawIngameUI();
        var window = screen.BonusLevelWindow.gameObject;
        // These are real-time waits: the window must be shown within 1.5 s and hidden again by 3.5
        // s.
        await Task.Delay(1500);
        Assert.True(window.activeSelf);
        await Task.Delay(2000);
        Assert.False(window.activeSelf);
    }

    [Fact]
    public void VibroAndSettingsToggle()
    {
        var screen = Program.Load();
        screen.UpdateVibro();
        Assert.True(screen.VibroOffButton.activeSelf);
        // A fresh Load is expected to keep vibro off, so that flag must outlive the screen object.
        Assert.True(Program.Load().VibroOffButton.activeSelf);
        screen.ShowSettings();
        Assert.True(screen.SettingsPanel.activeSelf);
    }
}
