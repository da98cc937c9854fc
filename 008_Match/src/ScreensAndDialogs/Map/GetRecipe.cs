/*
 * Dialog that moves a recipe along splines from a start widget toward an end widget. Spline points
 * are placed as fractions of the spline's size, so each widget position is converted into the
 * spline's space and divided by its size. The button or the Android back key plays "Click", closes
 * the dialog when the animation stops and raises Clicked.
 */
using System;
using Lime;

namespace Match.ScreensAndDialogs.Map
{
	public class GetRecipe : Dialog
	{
		readonly Widget endWidget;

		public GetRecipe(Widget startWidget, Widget endWidget, string text) : base("Shell/GetRecipe")
		{
			this.endWidget = endWidget;
			var spline2 = Root["Spline2"];
			var startDot = spline2.Find<SplinePoint>("Start");
			startDot.Position = startWidget.CalcPositionInSpaceOf(spline2) / spline2.Size;
			Root["Recipe"].Layer = 6;
			var btn = Root["Btn"];
			btn.Clicked += Btn_Clicked;
			Root["Text"].Text = text + ".";
			Root.RunAnimation("Start");
		}

		public event Action Clicked;

		void Btn_Clicked()
		{
			var spline1 = Root["Spline1"];
			var endDot = spline1.Find<SplinePoint>("End");
			// The end point is set at click time, so it uses where the end widget is at that
			// moment.
			endDot.Position = endWidget.CalcPositionInSpaceOf(spline1) / spline1.Size;
			Root.RunAnimation("Click");
			Root.AnimationStopped += Close;
			Clicked?.Invoke();
		}

		protected override bool HandleAndroidBackButton()
		{
			Btn_Clicked();
			return true;
		}
	}
}
