/*
 * Hands out one shared material per Blending value from a dictionary cache guarded by a lock.
 * Apply binds that blend state, only the global shader params, and InvertedSilhuetteShaderProgram.
 */
using Lime;
using System.Collections.Generic;

namespace Match.Source.Game
{
	public class InvertedSilhuetteMaterial : IMaterial
	{
		private Blending blending;
		private static Dictionary<Blending, InvertedSilhuetteMaterial> instanceCache = new Dictionary<Blending, InvertedSilhuetteMaterial>();

		public int PassCount => 1;

		ShaderParams[] shaderParamsArray = new [] { Renderer.GlobalShaderParams };

		/// <summary>
		/// Private, so instances come only from GetInstance and its cache.
		/// </summary>
		private InvertedSilhuetteMaterial(Blending blending)
		{
			this.blending = blending;
		}

		public static InvertedSilhuetteMaterial GetInstance(Blending blending)
		{
			lock (instanceCache) {
				InvertedSilhuetteMaterial material;
				if (!instanceCache.TryGetValue(blending, out material)) {
					material = new InvertedSilhuetteMaterial(blending);
					instanceCache.Add(blending, material);
				}
				return material;
			}
		}

		public void Apply(int pass)
		{
			PlatformRenderer.SetBlendState(blending.GetBlendState());
			PlatformRenderer.SetShaderParams(shaderParamsArray);
			PlatformRenderer.SetShaderProgram(InvertedSilhuetteShaderProgram.Instance);
		}

		public void Invalidate()
		{
		}

		/// <summary>
		/// Returns the same instance, matching the one-per-blending cache; the only per-instance
		/// data is blending.
		/// </summary>
		public IMaterial Clone()
		{
			return this;
		}
	}
}
