/*
 * Binds editor widgets to a desert material's shader parameters. Each input widget keeps its own
 * value up to date in its Updating handler, and CoffeeShaderEditor.Update copies those values into
 * the material every frame. A FloatInput value changes either by dragging horizontally, with
 * movement measured by DragControl, or by parsing typed text; values are accepted only if they
 * pass an optional predicate. RGBInput parses three byte fields and scales them to the 0..1 range
 * for the shader.
 */
using System;
using System.Collections.Generic;
using Lime;
using Match.Source.Game.DesertRenderer;

namespace Match.Source.ScreensAndDialogs.Editor.CoffeeShader
{
	internal class CoffeeShaderEditor
	{
		readonly Widget root;

		readonly FloatInput directionInput;
		readonly FloatInput radiusInput;
		readonly FloatInput intensityInput;
		readonly FloatInput r1Input;
		readonly FloatInput r2Input;
		readonly RGBInput rgbInput;

		readonly DesertMaterial material;

		public CoffeeShaderEditor(Widget root, DesertMaterial material)
		{
			this.root = root;
			this.material = material;

			root.HitTestTarget = true;

			// Direction is held in degrees and turned into a vector in Update. Dragging 10 units
			// to the right changes it by 10 × 1.5 = 15 degrees.
			directionInput = new FloatInput(root["Direction"], DesertShaderProgram.DefaultDirection, 1.5f) {
				ValidationFunc = angle => angle >= -360 && angle <= 360
			};
			radiusInput = new FloatInput(root["Radius"], DesertShaderProgram.DefaultRadius, 0.01f) {
				ValidationFunc = r => r > 0
			};
			r1Input = new FloatInput(root["R1"], DesertShaderProgram.DefaultR1, 0.01f);
			r2Input = new FloatInput(root["R2"], DesertShaderProgram.DefaultR2, 0.01f);
			intensityInput = new FloatInput(root["Intensity"], DesertShaderProgram.DefaultIntensity, 0.01f) {
				ValidationFunc = i => i >= -2 && i <= 2
			};
			rgbInput = new RGBInput(root["Color"], DesertShaderProgram.DefaultHighlightColor);

			root.Updating += Update;
		}

		void Update(float delta)
		{
			if (directionInput.Value.HasValue) {
				// Converts the angle to a unit vector; for example, 90 degrees gives roughly (0,
				// 1).
				material.Dir =
					new Vector2(Mathf.Cos(directionInput.Value.Value * Mathf.DegToRad),
								Mathf.Sin(directionInput.Value.Value * Mathf.DegToRad));
			}
			if (radiusInput.Value.HasValue) {
				material.Radius = radiusInput.Value.Value;
			}
			if (r1Input.Value.HasValue) {
				material.R1 = r1Input.Value.Value;
			}
			if (r2Input.Value.HasValue) {
				material.R2 = r2Input.Value.Value;
			}
			if (intensityInput.Value.HasValue) {
				material.Intensity = intensityInput.Value.Value;
			}
			// Assigned with no check because byte values always exist.
			material.HighlightColor = rgbInput.ValueForShader;
		}

		class DragControl
		{
			readonly Widget root;
			float savedX;

			public float Shift { get; private set; }
			public bool IsDragging { get; private set; }

			public DragControl(Widget root)
			{
				this.root = root;
				root.Tasks.Add(UpdateTask);
			}

			IEnumerator<object> UpdateTask()
			{
				while (true) {
					// A drag starts only on a press inside the widget. RestrictScope holds input
					// for the widget until the release.
					if (root.Input.WasMousePressed(0) && root.IsMouseInWidgetSpace()) {
						IsDragging = true;
						savedX = root.LocalMousePosition().X;
						root.Input.RestrictScope();
					}
					if (IsDragging) {
						float currentX = root.LocalMousePosition().X;
						// savedX is reset every frame, so Shift is the movement since the previous
						// frame, not since the press. For example, moving from x=40 to x=30 gives
						// Shift 10.
						Shift = savedX - currentX;
						savedX = root.LocalMousePosition().X;
					}
					// Releasing anywhere ends the drag. Shift keeps its last value, but FloatInput
					// reads it only while dragging.
					if (root.Input.WasMouseReleased(0)) {
						IsDragging = false;
						root.Input.DerestrictScope();
					}
					yield return null;
				}
			}
		}

		class FloatInput
		{
			public float? Value { get; private set; }
			public delegate bool ValidationPredicate(float val);
			public ValidationPredicate ValidationFunc;

			readonly Widget root;
			readonly DragControl dragControl;
			readonly float dragCoefficient;

			public FloatInput(Widget root, float defaultValue = 0, float dragCoefficient = 1)
			{
				this.root = root;
				this.dragCoefficient = dragCoefficient;
				dragControl = new DragControl(root["DragGroup"]);
				Value = defaultValue;
				root["Value"].As<SimpleText>().Create(100, null);
				root["Value"].Text = Value.ToString();
				
				root.Updating += _ => Update(); 
			}

			void Update()
			{
				if (dragControl.IsDragging) {
					// Value is set in the constructor and only ever assigned floats, so .Value
					// cannot throw here. Rightward movement gives a negative Shift, which
					// increases the value.
					float potentialValue = Value.Value - dragControl.Shift * dragCoefficient;
					if (Validate(potentialValue))
						Value = potentialValue;
				} else {
					if (Single.TryParse(root["Value"].Text, out var val) && Validate(val)) {
						Value = val;
					}
				}
				root["Value"].Text = Value.ToString();
			}

			bool Validate(float val)
			{
				// With no predicate, every value is accepted; R1 and R2 use this.
				return ValidationFunc?.Invoke(val) ?? true;
			}
		}

		class RGBInput
		{
			readonly Widget root;
			readonly ByteInput rInput, gInput, bInput;

			/// <summary>
			/// For example, 255 maps to 1.0 and 128 maps to about 0.502.
			/// </summary>
			public Vector3 ValueForShader =>
				new Vector3(rInput.Value / 255f, gInput.Value / 255f, bInput.Value / 255f);

			public RGBInput(Widget root, Color4 defaultValue)
			{
				this.root = root;
				rInput = new ByteInput(root["RValue"].As<SimpleText>(), defaultValue.R);
				gInput = new ByteInput(root["GValue"].As<SimpleText>(), defaultValue.G);
				bInput = new ByteInput(root["BValue"].As<SimpleText>(), defaultValue.B);
			}

			class ByteInput
			{
				readonly SimpleText field;
				public Byte Value { get; private set; }

				public ByteInput(SimpleText field, Byte defaultValue = 0)
				{
					this.field = field;
					Value = defaultValue;
					field.Text = Value.ToString();
					field.Create(100, null);
					field.Updating += Update;
				}
				
				void Update(float delta)
				{
					// Text outside 0..255, such as "300", fails to parse, so the value stays the
					// same. The field text is not rewritten.
					if (Byte.TryParse(field.Text, out var val)) {
						Value = val;
					}
				}
			}
		}
	}
}
