/*
 * Extension methods that switch the Texture child of a booster scene to the animation named after
 * a booster or power-up type, and return the scene's frame for chaining.
 */
using Lime;
using LetsEat.Scenes;
namespace Match.Source.ScreensAndDialogs.ScenesExtensions {
	public static class BoosterTypeExtensions {
		public static Frame SetBooster(this BoosterType<Frame> scene, BoosterType booster) {
			switch (booster) {
				case BoosterType.Lightning:
					scene.It["Texture"].RunAnimation("Lightning");
					break;
				case BoosterType.Energy:
					scene.It["Texture"].RunAnimation("Energy");
					break;
				default:
					// Booster types not listed only log, leaving the texture animation unchanged.
					Logger.Write($"Not found animation for {booster}");
					break;
			}
			return scene.It;
		}

		public static Frame SetPowerUp(this BoosterType<Frame> scene, PowerUpType powerUp) {
			switch (powerUp) {
				case PowerUpType.Shovel:
					scene.It["Texture"].RunAnimation("Shovel");
					break;
				case PowerUpType.Stripes:
					scene.It["Texture"].RunAnimation("Stripes");
					break;
				case PowerUpType.Earthquake:
					scene.It["Texture"].RunAnimation("Earthquake");
					break;
				case PowerUpType.Shuffle:
					scene.It["Texture"].RunAnimation("Shuffle");
					break;
				case PowerUpType.Wind:
					scene.It["Texture"].RunAnimation("Wind");
					break;
				case PowerUpType.Waterfall:
					scene.It["Texture"].RunAnimation("Waterfall");
					break;
				default:
					// Power-up types not listed are ignored without logging, unlike SetBooster.
					break;
			}
			return scene.It;
		}
	}
}
