/*
 * Base of the saved progress types: its static constructor prepares Yuzu metadata for GameProgress
 * and GameProgressLegacyV2, and MigrateToActualRevision turns a legacy instance into a new
 * GameProgress.
 */
using Yuzu;
using Yuzu.Metadata;

namespace Match
{
	public abstract class GameProgressBase
	{
		static GameProgressBase()
		{
			Meta.Get(typeof(GameProgress), YuzuWrapper.defaultYuzuCommonOptions);
			Meta.Get(typeof(GameProgressLegacyV2), YuzuWrapper.defaultYuzuCommonOptions);
		}
	
		public GameProgress MigrateToActualRevision()
		{
			if (this is GameProgressLegacyV2) {
				var actualRevisionProgress = new GameProgress();
				((GameProgressLegacyV2)this).ApplyToNewerVersion(actualRevisionProgress);
				return actualRevisionProgress;
			}

			// Any other instance is cast directly, which throws InvalidCastException if it is not
			// a GameProgress.
			return (GameProgress) this;
		}
	}
}
