// Stand-in for Unity, TextMeshPro, Odin Inspector and the ads.
using System;
using System.Collections;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class GameObject
    {
        /// <summary>
        /// Starts false, unlike a new Unity GameObject, which is active.
        /// </summary>
        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Animator
    {
        public GameObject gameObject = new GameObject();
    }

    public class WaitForSeconds
    {
        public Task Delay;

        public WaitForSeconds(float seconds)
        {
            Delay = Task.Delay(TimeSpan.FromSeconds(seconds));
        }
    }

    public class MonoBehaviour
    {
        public async void StartCoroutine(IEnumerator routine)
        {
            // Only WaitForSeconds pauses here, while Unity pauses at least a frame on each yield.
            while (routine.MoveNext())
            {
                if (routine.Current is WaitForSeconds wait)
                {
                    await wait.Delay;
                }
            }
        }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text;
    }
}

namespace Sirenix.OdinInspector
{
    public class SerializedMonoBehaviour : UnityEngine.MonoBehaviour
    {
    }

    public class TitleAttribute : Attribute
    {
        public TitleAttribute(string title)
        {
        }
    }
}

public class AdsController
{
    public static AdsController Instance = new AdsController();

    public void ShowRewardedVideo(Action onRewarded)
    {
        onRewarded();
    }
}
