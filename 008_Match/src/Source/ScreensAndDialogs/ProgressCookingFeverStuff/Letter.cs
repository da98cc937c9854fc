/*
 * Wraps one letter cell of the event word scene: it shows its symbol, starts locked or unlocked,
 * and returns the unlock and whole-word animation frames to the caller.
 */
using Lime;
using LetsEat.Scenes;
namespace Match.Source.ScreensAndDialogs.ProgressCookingFeverStuff {
	internal class Letter {
		private readonly ProgressCookingFever.LetterTemplate scene;
		private readonly DailyEventSymbol symbol;
		private readonly DailyEvent eventData;
		
		public Letter(ProgressCookingFever.LetterTemplate scene, DailyEventSymbol symbol, DailyEvent eventData) {
			this.scene = scene;
			this.symbol = symbol;
			this.eventData = eventData;
			Customize();
		}

		public Frame RunUnlockAnimation() {
			return scene.RunAnimationUnlock();
		}

		public Frame RunFinalAnimation() {
			return scene.RunAnimationUnlockWholeWord();
		}
		
		private void Customize() {
			scene._Text.It.Text = symbol.Symbol.ToString();
			// The most recently collected symbol starts locked so its unlock can be played by
			// RunUnlockAnimation; earlier collected symbols appear unlocked at once.
			if (symbol.Collected && eventData.Symbols.IndexOf(symbol) != eventData.LastCollectedSymbolIndex) {
				scene.RunAnimationUnlocked();
			} else {
				scene.RunAnimationLocked();
			}
		}
	}
}
