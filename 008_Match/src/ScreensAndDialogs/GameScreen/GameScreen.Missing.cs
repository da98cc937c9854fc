using System.Linq;
using Lime;

namespace Match.ScreensAndDialogs.GameScreen
{
	public partial class GameScreen
	{
		/// <summary>
		/// The egg's view on the board.
		/// </summary>
		static class BeanView
		{
			/// <summary>
			/// Where an egg's flight starts, from the point where it left the board.
			/// </summary>
			public static readonly Vector2 EggSplineStart = Vector2.Zero;
		}

		void playSound(string name)
		{
			The.SoundManager.PlaySound(name);
		}

		/// <summary>
		/// Shows the particle system and starts its emitters again from the beginning.
		/// </summary>
		static void RunParticleSystem(Widget particleSystem)
		{
			if (particleSystem == null) {
				return;
			}
			particleSystem.Visible = true;
			foreach (var emitter in particleSystem.Descendants.OfType<ParticleEmitter>().Append(particleSystem as ParticleEmitter).Where(e => e != null)) {
				emitter.Visible = true;
				emitter.TryRunAnimation("Start");
			}
		}
	}
}
