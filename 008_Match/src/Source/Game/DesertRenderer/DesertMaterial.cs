/*
 * Sets up single-pass rendering with DesertShaderProgram: each Apply copies the six public
 * properties into uniforms of the same names, then sets the blend state, shader params and
 * program. Clone makes a separate material with its own ShaderParams and the same values.
 */
using Lime;

namespace Match.Source.Game.DesertRenderer
{
	class DesertMaterial : IMaterial
	{
		public float Radius { get; set; }
		public float R1 { get; set; }
		public float R2 { get; set; }
		public float Intensity { get; set; }
		public Vector2 Dir { get; set; }
		public Vector3 HighlightColor { get; set; }

		public int PassCount => 1;

		private readonly Blending blending;
		private readonly ShaderParams shaderParams;
		private readonly ShaderParams[] shaderParamsArray;
		private ShaderParamKey<float> radiusKey;
		private ShaderParamKey<float> r1Key;
		private ShaderParamKey<float> r2Key;
		private ShaderParamKey<float> intensityKey;
		private ShaderParamKey<Vector2> dirKey;
		private ShaderParamKey<Vector3> highlightColorKey;

		public DesertMaterial(Blending blending)
		{
			this.blending = blending;
			shaderParams = new ShaderParams();
			// Global params come first so the engine's shared uniforms are bound next to this
			// material's own.
			shaderParamsArray = new[] { Renderer.GlobalShaderParams, shaderParams };
			radiusKey = shaderParams.GetParamKey<float>("radius");
			r1Key = shaderParams.GetParamKey<float>("r1");
			r2Key = shaderParams.GetParamKey<float>("r2");
			intensityKey = shaderParams.GetParamKey<float>("intensity");
			dirKey = shaderParams.GetParamKey<Vector2>("dir");
			highlightColorKey = shaderParams.GetParamKey<Vector3>("highlightColor");
		}

		public void Invalidate()
		{
		}

		/// <summary>
		/// Properties are read at each Apply, so changes between draws take effect without calling
		/// Invalidate.
		/// </summary>
		public void Apply(int pass)
		{
			shaderParams.Set(radiusKey, Radius);
			shaderParams.Set(r1Key, R1);
			shaderParams.Set(r2Key, R2);
			shaderParams.Set(intensityKey, Intensity);
			shaderParams.Set(dirKey, Dir);
			shaderParams.Set(highlightColorKey, HighlightColor);
			PlatformRenderer.SetBlendState(blending.GetBlendState());
			PlatformRenderer.SetShaderParams(shaderParamsArray);
			PlatformRenderer.SetShaderProgram(DesertShaderProgram.Instance);
		}

		public IMaterial Clone()
		{
			return new DesertMaterial(blending)
			{
				Radius = Radius,
				R1 = R1,
				R2 = R2,
				Intensity = Intensity,
				Dir = Dir,
				HighlightColor = HighlightColor
			};
		}
	}
}
