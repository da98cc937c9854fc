/*
 * Plays the splash scene's Start animation and closes at the Done marker. Show lets a task wait
 * until closing and can then invoke a callback.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
    public class Splash : Dialog
    {
        public Splash() : base("Shell/Splash", "Start")
        {
            Root.Markers["Done"].CustomAction = () => Close();
        }

        public static IEnumerator<object> Show()
        {
            var splash = new Splash();

            while (!splash.IsClosed)
                yield return null;
        }

        public static IEnumerator<object> Show(Action onSplashClosed)
        {
            yield return Show();

            onSplashClosed.SafeInvoke();
        }
    }
}
