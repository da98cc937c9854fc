/*
 * Shows the soup tutorial scene, waits for its Show animation and then a click, and closes.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
    public class SoupOfTheDayTutorialDialog : Dialog
    {
        public SoupOfTheDayTutorialDialog() : base("Shell/SoupOfTheDayTutorial", "Show")
        {
            Root.LateTasks.Add(ExitTask);
        }

        IEnumerator<object> ExitTask()
        {
            yield return Root;
            yield return WaitClickTask(Root);
            Close();
        }
    }
}
