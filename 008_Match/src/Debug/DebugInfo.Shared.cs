/*
 * Draws a debug overlay of text rows and a frame-time graph, with sections chosen by the flags in
 * Cheats.DebugInfoMode. The constructor hooks three per-frame Updating handlers that fill a
 * 120-slot ring of frame deltas, refresh the fading sound lines and snapshot the input scope
 * stack; Render then reads that state. Render resets a text cursor (line, posText, posBg) that
 * Print, PrintLn and NewLine advance, so each section lays out below the previous one. The
 * fadingLines list is locked by both the update and render paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using System.Diagnostics;

namespace Match.Debug
{
	public class DebugInfo
	{
		private static Color4 DataColor = Color4.White;
		private static Color4 TitleColor = new Color4(255, 143, 68, 255);
		private static Color4 WidgetNamesColor = new Color4(127, 255, 127, 255);
		private static Color4 RemarksColor = new Color4(189, 135, 255, 255);
		private static Color4 BgColor = new Color4(0, 0, 0, 210);

		/// <summary>
		/// Serves both as the font size for measuring and drawing and as the vertical step of each
		/// NewLine.
		/// </summary>
		const float LineHeight = 17.0f;
		const float LeftBgMargin = 3.0f;
		const float RightBgMargin = 4.0f;

		/// <summary>
		/// Text cursor: line is the y of the current row, posText the x where the next Print
		/// starts, posBg the x up to which this row already has background.
		/// </summary>
		float line;
		float posText;
		float posBg;
		IFont font;


		#region Frame Delta Graph vars

		const int frameTimeHistorySize = 120;
		const int frameTimeHistoryGraphHeight = 40;

		/// <summary>
		/// Ring of unclamped frame deltas in seconds; slot next % 120 is written each update, and
		/// unfilled slots stay 0.
		/// </summary>
		float[] frameTimeHistory = new float[frameTimeHistorySize];
		/// <summary>
		/// Millisecond extremes over the whole ring; while the ring still holds zero slots the
		/// minimum is 0.
		/// </summary>
		int minFrameDelta = Int32.MaxValue;
		int maxFrameDelta = Int32.MinValue;
		int next = 0;

		/// <summary>
		/// Frame times in seconds are clamped to this range before being mapped onto the palette.
		/// </summary>
		const float paletteMin = 0.016666668f;
		const float paletteMax = 0.06666667f;
		const float paletteDist = (paletteMax - paletteMin);
		/// <summary>
		/// Filled in the constructor with 40 hues from 0 (red) up to 117 degrees, so a higher index
		/// is greener.
		/// </summary>
		Color4[] palette = new Color4[frameTimeHistoryGraphHeight];

		/// <summary>
		/// Copied each update so rendering walks a list rather than the live stack; null until the
		/// first update runs.
		/// </summary>
		IEnumerable<Node> inputScopeStack;

		#endregion Frame Delta Graph vars


		#region Sounds helpers

		List<FadingLine> fadingLines = new List<FadingLine>();

		/// <summary>
		/// A sound label that, once its sound stops, fades over one second of update time and is
		/// then removed.
		/// </summary>
		class FadingLine
		{
			float timer;
			bool isFading;

			public string Text;

			public bool IsFading
			{
				get { return isFading; }
				// Timer and colour reset only when the flag actually changes, so assigning the
				// same value every frame does not restart the fade.
				set
				{
					if (isFading != value)
					{
						isFading = value;
						SetFading(value);
					}
				}
			}

			public bool IsGone { get { return timer >= 1f; } }

			public Color4 Color { get; private set; } = Color4.White;

			void SetFading(bool value)
			{
				timer = 0;
				Color = Color4.White;
			}

			public void Update(float delta)
			{
				// Passes the timer, clamped to 0..1, to Transparentify; a line that is not fading
				// keeps its current colour.
				if (IsFading)
				{
					timer += delta;
					Color4 col = Color4.White;
					Color = col.Transparentify(Mathf.Clamp(timer, 0f, 1f));
				}
			}
		}

		#endregion Sounds helpers

		public DebugInfo()
		{
			for (int i = 0; i < palette.Length; i++)
			{
				// Example: i=0 gives hue 0, red (255,0,0); i=20 gives hue 60, yellow (255,255,0).
				palette[i] = new ColorHSVA(120.0f * i / palette.Length, 1.0f, 1.0f).ToRGBA();
			}

			Window.Current.Updating += dt =>
			{
				if ((Cheats.DebugInfoMode & DebugInfoMode.FrameDeltaGraph) != DebugInfoMode.FrameDeltaGraph)
				{
					return;
				}

				var curFrameDelta = Window.Current.UnclampedDelta;
				frameTimeHistory[next % frameTimeHistorySize] = curFrameDelta;

				// Extremes are rescanned over all 120 slots rather than updated incrementally, so
				// values overwritten in the ring stop counting. Each delta is truncated to whole
				// milliseconds: 0.0167 s becomes 16.
				minFrameDelta = Int32.MaxValue;
				maxFrameDelta = Int32.MinValue;
				for (int i = 0; i < frameTimeHistorySize; i++)
				{
					var delta = (int)(frameTimeHistory[i] * 1000.0f);
					if (delta < minFrameDelta)
					{
						minFrameDelta = delta;
					}
					if (delta > maxFrameDelta)
					{
						maxFrameDelta = delta;
					}
				}

				// Resetting before the increment keeps next from overflowing; counting restarts at
				// 1.
				if (next == Int32.MaxValue)
				{
					next = 0;
				}
				next++;
			};
			Window.Current.Updating += UpdateFadingLines;
			Window.Current.Updating += delta =>
			{
				inputScopeStack = WidgetInput.InputScopeStack.ToList();
			};
		}

		private void UpdateFadingLines(float delta)
		{
			if (Cheats.DebugInfoMode.HasFlag(DebugInfoMode.Sounds))
			{
				// Names matched below are removed from this list, so what remains are sounds with
				// no line yet. If one name plays twice, each matched line removes one copy, so the
				// second instance gets its own line.
				var playingSounds = SoundManager.GetAllPlayingSounds().ToList();

				lock (fadingLines)
				{
					// Iterates a copy because lines that are gone are removed from fadingLines
					// inside the loop.
					foreach (var fading in fadingLines.ToList())
					{
						if (playingSounds.Contains(fading.Text))
						{
							playingSounds.Remove(fading.Text);
							// A sound that plays again before its line is gone stops fading and
							// returns to white.
							fading.IsFading = false;
						}
						else
						{
							fading.IsFading = true;
						}

						fading.Update(delta);

						if (fading.IsGone)
						{
							fadingLines.Remove(fading);
						}
					}

					// create new lines for new sounds
					foreach (var s in playingSounds)
					{
						fadingLines.Add(new FadingLine()
						{
							Text = s
						});
					}
				}
			}
		}

		/// <summary>
		/// Sections appear in this fixed order, each starting where the previous one left the
		/// cursor; the line += 7 steps add gaps between groups.
		/// </summary>
		void RenderHelper()
		{
			if ((Cheats.DebugInfoMode & DebugInfoMode.FPS) == DebugInfoMode.FPS)
			{
				Print(TitleColor, "FPS: ");
				PrintLn(DataColor, "{0}", (int)The.Window.FPS);
				Print(TitleColor, "Draw Calls: ");
				PrintLn(DataColor, "{0}", Renderer.DrawCalls);
			}


			if ((Cheats.DebugInfoMode & DebugInfoMode.FrameDeltaGraph) == DebugInfoMode.FrameDeltaGraph)
			{
				DrawFrameDeltaGraph();
			}

			if ((Cheats.DebugInfoMode & DebugInfoMode.Memory) == DebugInfoMode.Memory)
			{
				Print(TitleColor, "Mem: ");
				// Integer division truncates to whole megabytes.
				PrintLn(DataColor, "{0}Mb", GC.GetTotalMemory(false) / 1024 / 1024);
				Print(TitleColor, "VMem: ");
				PrintLn(DataColor, "{0}Mb", CommonTexture.TotalMemoryUsedMb);
			}

			if ((Cheats.DebugInfoMode & DebugInfoMode.Widgets) == DebugInfoMode.Widgets)
			{
				Print(TitleColor, "Focused Widget: ");
				PrintNodeNameLn(Widget.Focused);

				PrintLn(TitleColor, "Node under cursor: ");
				PrintNodeNameLn(WidgetContext.Current.NodeUnderMouse);

				PrintLn(TitleColor, "Node mouse pressed on: ");
				PrintNodeNameLn(WidgetContext.Current.NodeCapturedByMouse);

				line += 7.0f;

				PrintLn(TitleColor, "Screens:");
				PrintNodeList(The.World.Nodes);

				line += 7.0f;

				PrintLn(TitleColor, "Input Scope Stack:");
				PrintNodeList(inputScopeStack);

				line += 7.0f;
			}

			if ((Cheats.DebugInfoMode & DebugInfoMode.Time) == DebugInfoMode.Time)
			{
				var curTime = TimeServer.GetTime().ToLocalTime();
				Print(TitleColor, "Time: ");
				PrintLn(DataColor, $"{curTime.ToLongTimeString()} {curTime.ToLongDateString()}");
			}

			if ((Cheats.DebugInfoMode & DebugInfoMode.Screen) == DebugInfoMode.Screen)
			{
				if (The.Window.Fullscreen)
				{
					line += 7.0f;
					PrintLn(TitleColor, $"Resolution: {The.Window.Title}");
				}
			}

			if (Cheats.DebugInfoMode.HasFlag(DebugInfoMode.Sounds))
			{
				line += 7.0f;
				PrintLn(TitleColor, "Sounds:");

				lock (fadingLines)
				{
					foreach (var fading in fadingLines)
					{
						PrintLn(fading.Color, fading.Text);
					}
				}
			}
		}

		/// <summary>
		/// Draws 120 one-pixel columns on a 40-pixel-high background, with the newest delta at the
		/// right edge and older ones stepping left.
		/// </summary>
		void DrawFrameDeltaGraph()
		{
			Print(TitleColor, "Min: ");
			Print(DataColor, $"{ minFrameDelta}");
			Print(TitleColor, "ms Max: ");
			Print(DataColor, $"{ maxFrameDelta}");
			PrintLn(TitleColor, "ms");
			line += 2;

			var width = frameTimeHistorySize;
			Toolbox.DrawQuad(Cheats.DebugInfoOffset.X, line + Cheats.DebugInfoOffset.Y, Cheats.DebugInfoOffset.X + width + 1,
				line + Cheats.DebugInfoOffset.Y + frameTimeHistoryGraphHeight, BgColor);

			var max = maxFrameDelta;
			var min = minFrameDelta;
			var maxf = max * 0.001f;
			// A 0 ms minimum, which occurs while the ring still holds zero slots, is replaced by 1
			// ms so the division and logarithm below stay finite.
			var minf = min == 0 ? 0.001f : min * 0.001f;
			var maxInverse = 1.0f / minf;
			// Height is log(frame/min)/log(max/min) scaled to 40 px: with min 16 ms and max 64 ms,
			// a 32 ms frame gives log 2/log 4 = 0.5, so 20 px.
			var logScale = 1.0f / Mathf.Log(maxf / minf);

			var x = 0;
			// Starts from the slot written most recently; the double modulo below maps negative
			// indices into 0..119, so idx = -1 becomes 119.
			var idx = next - 1;

			while (x < width)
			{
				// Column position comes from x, while the height and colour come from the ring
				// slot of the running index.
				var y = logScale * Mathf.Log(frameTimeHistory[(idx % width + width) % width] * maxInverse) * frameTimeHistoryGraphHeight;

				// Longer frames give lower, redder indices. With paletteDist 0.05, a 1/60 s frame
				// gives (0.05 - 0.0167)/0.05 * 40 = 26.7, index 26; frames of 0.05 s or longer are
				// clamped to 0.
				var paletteIndex = Mathf.Clamp((int)((paletteDist - Mathf.Clamp(frameTimeHistory[(idx % width + width) % width], paletteMin, paletteMax)) / paletteDist * palette.Length), 0, palette.Length - 1);
				// Column x spans from offset+120-x to offset+119-x, so x=0 is the rightmost
				// column.
				Toolbox.DrawQuad(Cheats.DebugInfoOffset.X + width - x, line + Cheats.DebugInfoOffset.Y + frameTimeHistoryGraphHeight - y,
					Cheats.DebugInfoOffset.X + width - (x + 1), line + Cheats.DebugInfoOffset.Y + frameTimeHistoryGraphHeight, palette[paletteIndex]);

				x++;
				idx--;
			}

			line += frameTimeHistoryGraphHeight + 2;
		}

		/// <summary>
		/// Prints a placeholder for a null node, the world root or a blank name, adds remarks for
		/// dialog frames, then always ends the row.
		/// </summary>
		private void PrintNodeNameLn(Node node)
		{
			if (node == null)
			{
				Print(DataColor, "<null>");
			}
			else if (node == The.World)
			{
				Print(DataColor, "<The.World>");
			}
			else
			{
				var nodeName = node.GetGoodNodeName();

				if (string.IsNullOrWhiteSpace(nodeName))
				{
					Print(DataColor, "<empty id>");
				}
				else
				{
					Print(WidgetNamesColor, "{0}", nodeName);
				}
			}

			// The as-cast yields null for a null node, so that case skips the remarks.
			var dialog = node as Dialog.DialogFrame;
			if (dialog != null)
			{
				if (dialog.Hidden)
				{
					Print(RemarksColor, " [no draw]");
				}
				if (dialog.IsSkipUpdate)
				{
					Print(RemarksColor, " [no update]");
				}
			}

			NewLine();
		}

		private void PrintNodeList(IEnumerable<Node> list)
		{
			foreach (var node in list)
			{
				// Indents each entry by 10 pixels; the following NewLine resets posText, so the
				// indent applies to one row only.
				posText += 10f;
				PrintNodeNameLn(node);
			}
		}

		void Print(Color4 color, string format, params object[] args)
		{
			var s = string.Format(format, args);
			var size = FontExtensions.MeasureTextLine(font, s, LineHeight);
			// Background is drawn only for the span beyond posBg, so segments on one row don't
			// stack the translucent quad. Example: a first segment at posText 3 with width 40
			// gives tempBgPos 47 and a quad from x 0 to 47.
			float tempBgPos = posText + size.X + RightBgMargin;
			if (tempBgPos > posBg)
			{
				Toolbox.DrawQuad(posBg + Cheats.DebugInfoOffset.X, line + Cheats.DebugInfoOffset.Y,
					tempBgPos + Cheats.DebugInfoOffset.X, line + LineHeight + Cheats.DebugInfoOffset.Y, BgColor);
				posBg = tempBgPos;
			}
			RendererWrapper.Current.DrawTextLine(font, new Vector2(posText, line) + Cheats.DebugInfoOffset, s, LineHeight, color);
			posText += size.X;
		}

		void PrintLn(Color4 color, string format, params object[] args)
		{
			Print(color, format, args);
			NewLine();
		}

		void NewLine()
		{
			line += LineHeight;
			posText = LeftBgMargin;
			// With posBg at 0, the next row's first segment draws background from the left edge,
			// covering the 3-pixel margin.
			posBg = 0;
		}

		/// <summary>
		/// Resetting the cursor here makes each call lay out from the top.
		/// </summary>
		public void Render()
		{
			line = 0;
			posText = LeftBgMargin;
			posBg = 0;
			font = FontPool.Instance[null];
			RendererWrapper.Current.Transform1 = Matrix32.Identity;
			RendererWrapper.Current.Blending = Blending.Alpha;
			RendererWrapper.Current.Shader = ShaderId.Diffuse;
			try
			{
				RenderHelper();
			}
			finally
			{
				font = FontPool.Instance[null];
			}
		}

		/// <summary>
		/// Hue in degrees, with saturation, value and alpha in 0..1.
		/// </summary>
		struct ColorHSVA
		{
			public float H;
			public float S;
			public float V;
			public float A;

			public ColorHSVA(float hue, float saturation, float value, float alpha = 1.0f)
			{
				H = hue;
				S = saturation;
				V = value;
				A = alpha;
			}

			public static ColorHSVA FromRGBA(Color4 rgb)
			{
				ColorHSVA hsv = new ColorHSVA();

				var max = Math.Max(rgb.R, Math.Max(rgb.G, rgb.B));
				var min = Math.Min(rgb.R, Math.Min(rgb.G, rgb.B));

				hsv.H = GetHue(rgb);
				hsv.S = max == 0 ? (float)0 : (1f - 1f * min / max);
				// Channels are bytes, so V and A divide by 255 to land in 0..1.
				hsv.V = max / 255f;
				hsv.A = rgb.A / 255f;

				return hsv;
			}

			public Color4 ToRGBA()
			{
				var nAlpha = (byte)(A * 255);
				// Splits the hue into a 60-degree sector hi and a fraction f; each case orders
				// value, p, q and t for that sector.
				var hi = Convert.ToInt32(Math.Floor(H / 60)) % 6;
				var f = H / 60 - (float)Math.Floor(H / 60);
				var value = Convert.ToByte(V * 255);
				var p = Convert.ToByte(value * (1 - S));
				var q = Convert.ToByte(value * (1 - f * S));
				var t = Convert.ToByte(value * (1 - (1 - f) * S));
				var nV = Convert.ToByte(value);
				switch (hi)
				{
					case 0:
						return new Color4(nV, t, p, nAlpha);
					case 1:
						return new Color4(q, nV, p, nAlpha);
					case 2:
						return new Color4(p, nV, t, nAlpha);
					case 3:
						return new Color4(p, q, nV, nAlpha);
					case 4:
						return new Color4(t, p, nV, nAlpha);

					default:
						return new Color4(nV, p, q, nAlpha);
				}
			}

			// Convert RGB to HSV but calculate only hue part
			private static float GetHue(Color4 rgb)
			{
				byte minValue;
				byte maxValue;
				byte delta;
				byte r = rgb.R;
				byte g = rgb.G;
				byte b = rgb.B;

				minValue = Math.Min(r, Math.Min(g, b));
				maxValue = Math.Max(r, Math.Max(g, b));

				// If  Min=Max, then r=g=b and H is undefined
				if (maxValue == minValue)
				{
					return (float)0;
				}

				delta = (byte)(maxValue - minValue);
				float deltaR = (maxValue - r) / (float)delta;
				float deltaG = (maxValue - g) / (float)delta;
				float deltaB = (maxValue - b) / (float)delta;


				// convert result to angle measure 0..359 degrees 
				float hue = 0;
				// When channels tie for the maximum, a later check overrides: blue over green,
				// green over red. Example, pure red (255,0,0): deltaG = deltaB = 1, so hue =
				// 60*(6+1-1) = 360, which wraps to 0.
				if (r == maxValue)
				{
					hue = 60 * (6 + deltaB - deltaG);
				}
				if (g == maxValue)
				{
					hue = 60 * (2 + deltaR - deltaB);
				}
				if (b == maxValue)
				{
					hue = 60 * (4 + deltaG - deltaR);
				}

				if (hue >= 360)
				{
					hue -= 360;
				}
				return hue;
			}
		}

	}
}
