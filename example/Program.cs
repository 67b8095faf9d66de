/*
 * Load builds an Interface with each public instance field set to a new object of that field's
 * type. It then runs the private Awake of the interface, a GameController and a MapController, and
 * finally the interface's Start. Main calls each input line as a public method name and prints the
 * resulting state.
 */
using System;
using System.Reflection;

public class Program
{
    public static Interface Load()
    {
        var screen = new Interface();
        foreach (var field in typeof(Interface).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            field.SetValue(screen, Activator.CreateInstance(field.FieldType));
        }
        foreach (var script in new object[] { screen, new GameController(), new MapController() })
        {
            Call(script, "Awake", BindingFlags.NonPublic);
        }
        Call(screen, "Start", BindingFlags.NonPublic);
        return screen;
    }

    static void Call(object script, string method, BindingFlags access)
    {
        // DeclaredOnly skips inherited methods, and a name that matches nothing is silently
        // ignored.
        script.GetType().GetMethod(method, access | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.Invoke(script, null);
    }

    static void Main()
    {
        var screen = Load();
        // The empty first name matches no method, so the starting state prints before any input is
        // read.
        for (var line = ""; line != null; line = Console.ReadLine())
        {
            Call(screen, line, BindingFlags.Public);
            Console.WriteLine("{0} skip:{1} bonus:{2} vibro:{3} settings:{4}", screen.CurrentLevelLabel.text, screen.SkipLevelButton.activeSelf,
                screen.BonusLevelWindow.gameObject.activeSelf, screen.VibroOnButton.activeSelf, screen.SettingsPanel.activeSelf);
        }
    }
}
