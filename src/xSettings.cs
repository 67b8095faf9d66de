/*
 * Keeps on/off flags for sound, vibro and music in a static array indexed by the enum, and shows
 * each preset's active or inactive button to match. Lauch must run before Change, since Redraw
 * reads the presets it stores.
 */
using UnityEngine;

namespace JalsaZo.Modules.Settings
{
    public static class xSettings
    {
        public enum SettingsButtonType { Sound, Vibro, Music }

        public class SettingsButtonPreset
        {
            public GameObject ActiveButton;
            public GameObject InactiveButton;
        }

        /// <summary>
        /// These flags are static, so toggles outlive any one screen.
        /// </summary>
        static bool[] On = { true, true, true };
        static SettingsButtonPreset[] Presets;

        public static void Lauch(params SettingsButtonPreset[] presets)
        {
            Presets = presets;
            for (int i = 0; i < presets.Length; i++)
            {
                Redraw(i);
            }
        }

        public static void Change(SettingsButtonType type)
        {
            On[(int)type] = !On[(int)type];
            Redraw((int)type);
        }

        static void Redraw(int index)
        {
            // Preset positions must follow the enum order, and null presets or buttons are
            // skipped.
            Presets[index]?.ActiveButton?.SetActive(On[index]);
            Presets[index]?.InactiveButton?.SetActive(!On[index]);
        }
    }
}
