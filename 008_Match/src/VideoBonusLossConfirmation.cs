/*
 * Confirmation with a fixed warning about leaving a level after watching a video; the OK and
 * cancel options pass through unchanged.
 */
using Lime;
using System;
using Yuzu;

namespace Match
{
	public class VideoBonusLossConfirmation : Confirmation
	{
		public VideoBonusLossConfirmation(Action onOk, bool cancelButtonVisible=true, Action onCancel=null) : base("[7891]WARNING: Leaving the level after watching video", onOk, cancelButtonVisible, onCancel)
		{
		}
	}
}
