/*
 * Raises Focused when Update, polled repeatedly, finds that Widget.Focused has just changed to the
 * given widget; staying focused does not raise it again.
 */
using System;

using Lime;

namespace Match
{
	public class FocusedListener
	{
		readonly Widget widget;
		Widget prevFocused;

		public FocusedListener(Widget widget)
		{
			this.widget = widget;
		}

		public event Action Focused;

		public void Update()
		{
			if (prevFocused != Widget.Focused)
			{
				prevFocused = Widget.Focused;

				if (prevFocused == widget)
				{
					Focused?.Invoke();
				}
			}
		}
	}
}
