using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	/// <summary>
	/// The short "out of moves" notice shown before a level is lost; it closes itself after a
	/// couple of seconds or on a tap.
	/// </summary>
	public class LimitsOut : Dialog
	{
		public LimitsOut()
			: this("Shell/LimitsOut")
		{
		}

		protected LimitsOut(string scenePath)
			: base(scenePath, "Show", Layer.Dialog)
		{
			Root.Tasks.Add(CloseTask);
		}

		IEnumerator<object> CloseTask()
		{
			yield return WaitClickTask(Root, 2f);
			Close();
		}
	}

	public static class LosingNoticeExtensions
	{
		/// <summary>
		/// Calls onClosed once the dialog has closed.
		/// </summary>
		public static void Show(this Dialog dialog, Action<bool> onClosed)
		{
			dialog.Closed += () => onClosed(true);
		}
	}
}
