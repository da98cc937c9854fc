/*
 * Animates an integer shown in a text widget, rolling from the old value to the new one over time
 * via the widget's Updated event. RollTo starts a roll, Reset jumps at once, and Update
 * interpolates each frame, optionally playing a rising sound while counting up. Every value shown
 * is formatted, can shrink the font once it reaches shrinkLimit, and triggers ValueChanged.
 */
using System;
using Lime;

namespace Match
{
	public class ScoreUpdater
	{
		private readonly string valueUpSoundFile;
		Widget textWidget;
		int previousValue;
		int targetValue;
		int shrinkLimit;
		float effectTime;
		float effectDuration;
		float initialFontSize;
		Lime.Sound valueUpSound = null;

		public int Value { get; private set; }
		public Action ValueChanged;

		public bool Playing
		{
			get
			{
				// Returns false while the widget is not globally visible, so Update freezes the
				// roll until the widget is visible again.
				return (effectTime < effectDuration) && (previousValue != targetValue) && textWidget.GloballyVisible;
			}
		}

		public Widget GetWidget()
		{
			return textWidget;
		}

		public string StyleFormat = "";

		public ScoreUpdater(Widget w, int shrinkLimit=0, Action valueChanged = null, string valueUpSoundFile=null)
		{
			ValueChanged = valueChanged;
			textWidget = w;
			w.Updated += Update;

			if (w is Lime.SimpleText)
			{
				var sT = w as Lime.SimpleText;
				initialFontSize = sT.FontHeight;
				this.shrinkLimit = shrinkLimit;
			}
			else if (w is Lime.RichText)
			{
				var rT = w as Lime.RichText;
				if (rT.Nodes.Count > 0 && rT.Nodes[0] is Lime.TextStyle)
				{
					initialFontSize = (rT.Nodes[0] as Lime.TextStyle).Size;
					this.shrinkLimit = shrinkLimit;
				}
			}

			this.valueUpSoundFile = valueUpSoundFile;
		}

		public void Set(int value, bool immediate)
		{
			if (immediate)
			{
				Reset(value);
			}
			else
			{
				RollTo(value);
			}
		}

		public void Reset(int value)
		{
			Value = value;
			previousValue = value;
			targetValue = value;
			effectTime = 0;
			effectDuration = 0;
			ApplyValueToWidget(value);
		}

		public void RollTo(int value)
		{
			// Value becomes the target at once, and the widget catches up over effectDuration.
			if (value == targetValue)
				return;

			Value = value;
			previousValue = targetValue;
			targetValue = value;
			effectTime = 0;
			var diff = (targetValue - previousValue).Abs();
			// 0.05 s per unit, capped at 1 s. A change of 8 takes 0.4 s, and a change of 20 or
			// more takes 1 s.
			effectDuration = diff >= 20 ? 1 : diff * 0.05f;
		}

		void Update(float delta)
		{
			if (Playing)
			{
				effectTime += delta;
				if (effectTime >= effectDuration)
				{
					Reset(targetValue);
				}
				else
				{
					// Example: rolling from 100 to 120, the widget shows 110 at half time.
					var value = (int)Mathf.Lerp(effectTime / effectDuration, previousValue, targetValue);
					ApplyValueToWidget(value);
				}
				if (previousValue < targetValue)
				{
					if (valueUpSoundFile != null && (valueUpSound == null || valueUpSound.IsStopped))
					{
						var pitch = Mathf.RandomFloat(0.9f, 1.1f);
						valueUpSound = The.SoundManager.PlaySound(valueUpSoundFile, null, 0, 50, pitch);
					}
				}
			}
		}

		void ApplyValueToWidget(int value)
		{
			if (StyleFormat.Length > 0)
				textWidget.Text = StyleFormat.Format(value.Localize());
			else
				textWidget.Text = value.Localize();
			if (shrinkLimit > 0)
			{
				// With shrinkLimit 1000, values up to 999 keep the original size, and 1000 or more
				// use 80% of it.
				var fontSize = value < shrinkLimit ? initialFontSize : initialFontSize * 0.8f;
				var sT = textWidget as Lime.SimpleText;
				var rT = textWidget as Lime.RichText;
				if (sT != null)
					sT.FontHeight = fontSize;
				else if (rT != null)
					(rT.Nodes[0] as Lime.TextStyle).Size = fontSize;
			}
			ValueChanged.SafeInvoke();
		}
	}
}
