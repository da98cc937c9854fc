/*
 * Single-pass material that sets its stored blending, binds the shared TransitionMaskedFxProgram
 * and passes no shader parameters. Cloning copies only the blending, because that is its only
 * state.
 */
using Lime;

namespace Match
{
	public class TransitionMaskedFxMaterial : IMaterial
	{
		private Blending blending;

		public int PassCount
		{
			get { return 1; }
		}

		public TransitionMaskedFxMaterial(Blending blending)
		{
			this.blending = blending;
		}

		public void Apply(int pass)
		{
			PlatformRenderer.SetBlendState(blending.GetBlendState(false));
			PlatformRenderer.SetShaderProgram(TransitionMaskedFxProgram.Instance);
			PlatformRenderer.SetShaderParams(null);
		}

		public void Invalidate()
		{
		}

		public IMaterial Clone()
		{
			return new TransitionMaskedFxMaterial(blending);
		}
	}
}
