/*
 * Fills and serves level preview images for the editor on demand. Each ThumbnailUpdater feeds one
 * level's texture to every widget bound to it: the first read looks for a PNG on disk named by the
 * hash of the first tier-pack entry, and if there is none it shows a shared loading texture and
 * queues itself. A single world task takes one queued updater per frame; its Update deletes any
 * old file and, at render time, starts a coroutine that lays the board out in a frame, snapshots
 * it, saves the PNG, and hands the texture back through the Texture setter, which pushes it to all
 * bound widgets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using Lime;

namespace Match.ScreensAndDialogs.Editor
{
	static class ThumbnailsCache
	{
		class ThumbnailUpdater : IDisposable
		{
			enum TextureStatus { Missing, Requested, Obtained }

			/// <summary>
			/// Snapshot resolution; the frame below is scaled down into 100 by 100 pixels.
			/// </summary>
			private static readonly Size previewImageSize = new Size(100, 100);
			private static readonly Vector2 borderOffset = new Vector2(60);
			/// <summary>
			/// Nine cells of 85 per side gives 765, plus the 60 margin makes an 825 square capture
			/// frame.
			/// </summary>
			private static readonly Vector2 defaultBoardSize = 85f * new Vector2(9, 9);
			/// <summary>
			/// Shared by all updaters; created on the first enqueue together with the task that
			/// drains it.
			/// </summary>
			private static Queue<ThumbnailUpdater> updateQueue;
			private static ITexture loadingTexture;

			private readonly LevelIdentifier identifier;
			private ICollection<Widget> widgetsToUpdate = new HashSet<Widget>();
			private TextureStatus status;
			private ITexture texture;
			/// <summary>
			/// Null until a lookup or a finished render sets it; Dispose and Update use it to find
			/// the file to delete.
			/// </summary>
			int? hash;

			private ITexture Texture
			{
				get
				{
					// Reading the property has side effects in the Missing state, so a read can
					// load a file or queue a render.
					switch (status) {
						case TextureStatus.Missing:
							var level = CityConfig.FindLevels(identifier).First();
							var bestTierInfo = CityConfig.LoadTierPack(level)[0];
							hash = bestTierInfo.Hash;
							ITexture cachedTexture;
							// A file hit goes through the setter, marking the texture Obtained and
							// pushing it to every bound widget.
							if (TryGetThumbnailFromFile(GetThumbnailPath(hash.Value), out cachedTexture)) {
								Texture = cachedTexture;
								return cachedTexture;
							} else {
								EnqueueUpdate(this);
								// Moving to Requested ensures further reads return the loading
								// texture without queuing the same updater again.
								status = TextureStatus.Requested;
							}
							return LoadingTexture;
						case TextureStatus.Requested: 
							return LoadingTexture;
						case TextureStatus.Obtained: 
							return texture;
						default: 
							throw new InvalidOperationException();
					}
				}
				// Pushes the new texture to every bound widget, so widgets bound earlier update
				// without being rebound.
				set
				{
					texture = value;
					status = TextureStatus.Obtained;
					foreach (var widget in widgetsToUpdate) {
						widget.Texture = texture;
					}
				}
			}

			/// <summary>
			/// Created on first use and then shared by all updaters.
			/// </summary>
			private static ITexture LoadingTexture => (loadingTexture == null) ? (loadingTexture = new SerializableTexture("Shell/Common/Loading")) : loadingTexture;

			public ThumbnailUpdater(LevelIdentifier levelID)
			{
				identifier = levelID;
			}

			public void Dispose()
			{
				texture = null;
				if (hash != null) {
					EraseThumbnail(hash.Value);
				}
			}

			/// <summary>
			/// The widget is added before the read so a later render result, delivered through the
			/// setter, also reaches it.
			/// </summary>
			public void Bind(Widget widget)
			{
				widgetsToUpdate.Add(widget);
				widget.Texture = Texture;
			}

			/// <summary>
			/// The widget keeps whatever texture it was last given.
			/// </summary>
			public void Unbind(Widget widget)
			{
				widgetsToUpdate.Remove(widget);
			}

			public void ResetTexture()
			{
				texture = loadingTexture;
				// Only the state changes; bound widgets keep their texture until the next read of
				// Texture runs the lookup again.
				status = TextureStatus.Missing;
			}

			public void Update()
			{
				// Deleting the old file first keeps a stale image from being loaded later.
				if (hash != null) {
					EraseThumbnail(hash.Value);
				}
				Window.Current.InvokeOnRendering(CreateThumbnailTask);
			}

			private void CreateThumbnailTask()
			{
				// If no level is found nothing is scheduled and the status stays Requested, so
				// widgets keep the loading texture.
				TierIdentity level = CityConfig.FindLevels(identifier).FirstOrDefault();
				if (level != null) {
					The.World.Tasks.Add(CreateThumbnail(level, (texture, h) => {
						Texture = texture;
						hash = h;
					}));
				}
			}

			static void EnqueueUpdate(ThumbnailUpdater updater)
			{
				if (updateQueue == null) {
					updateQueue = new Queue<ThumbnailUpdater>();
					The.World.Tasks.Add(UpdateTask);
				}
				updateQueue.Enqueue(updater);
			}

			/// <summary>
			/// Never ends; handles at most one updater per frame so renders are spread out.
			/// </summary>
			static IEnumerator<object> UpdateTask()
			{
				while (true) {
					if (updateQueue.Count > 0) {
						updateQueue.Dequeue().Update();
					}
					yield return null;
				}
			}

			static IEnumerator<object> CreateThumbnail(LevelIdentity levelIdentity, Action<ITexture, int> action)
			{
				if (levelIdentity == null) {
					action?.Invoke(LoadingTexture, 0);
				}
				LevelInfo level = CityConfig.LoadTierPackFromDisk(levelIdentity)[0];
				int hash = level.Hash;
				Board levelBoard = GetBoardWithoutTransitions(level, Board.VersionFromCity(levelIdentity.City));
				// A city value below zero falls back to Italy for the frame setup.
				var city = levelIdentity.City < 0 ? City.Italy : levelIdentity.City;
				levelBoard.HiddenObjectFrame = city.SetupHiddenObjectFrame(level, levelIdentity, null);
				city.SetupMatchAroundWidget(levelBoard, level, levelIdentity, null);
				// Each item is placed at its cell's center so the snapshot shows items at rest.
				foreach (var cell in levelBoard.EnumerateCells()) {
					if (cell.Item != null) {
						cell.Item.position = levelBoard.CellCenter(cell.X, cell.Y);
						if (cell.Item.widget != null) {
							cell.Item.widget.Position = cell.Item.position;
						}
					}
				}
				var bitmapFrame = new Frame {
					Size = defaultBoardSize + borderOffset,
					Position = new Vector2(-1000f)
				};
				bitmapFrame.AddToNode(The.World);
				// Offset by half the margin, 30 on each side, so the board sits inside the border.
				var boardFrame = new Frame {
					Position = borderOffset / 2,
					Size = levelBoard.CalcActualSize()
				};
				boardFrame.AddToNode(bitmapFrame);
				// Kept so the board can be moved back to its old frame after the snapshot.
				var previousBoardFrame = levelBoard.Frame;
				levelBoard.Detach();
				levelBoard.Attach(boardFrame);
				// Updating with zero elapsed time lays out the frame before the snapshot.
				boardFrame.Update(0);
				Image snapshotImage = null;
				yield return bitmapFrame.GetSnapshot(previewImageSize.Width, previewImageSize.Height, The.World, image => snapshotImage = image);
				var texture = new Texture2D();
				// The callback captures this copy of the hash to name the saved file.
				int localHash = hash;
				bool rendering = true;
				snapshotImage.GetBitmap(The.World, bitmap => {
					try {
						// A failed save is ignored: the texture still loads from the bitmap, and
						// with no file the next lookup renders again.
						bitmap.SaveTo(GetThumbnailPath(localHash), CompressionFormat.Png);
					} catch (IOException) {
					}
					texture.LoadImage(bitmap);
					bitmap.Dispose();
					rendering = false;
				});
				// Resumes only after the bitmap callback has cleared the flag.
				yield return Task.WaitWhile(() => rendering);
				levelBoard.Detach();
				if (previousBoardFrame != null) {
					levelBoard.Attach(previousBoardFrame);
				}
				boardFrame.UnlinkAndDispose();
				bitmapFrame.UnlinkAndDispose();
				action?.Invoke(texture, hash);
			}

			private static Board GetBoardWithoutTransitions(LevelInfo levelInfo, int boardVersion)
			{
				// The previous flag value is restored once the board is built.
				var prevTransitionValue = Board.NoTransitionEffect;
				Board.NoTransitionEffect = true;
				var board = levelInfo.GetBoard<EditorBoard>(boardVersion, true, true);
				board.CurrentLongboardAreaIndex = 0;
				Board.NoTransitionEffect = prevTransitionValue;
				return board;
			}

			/// <summary>
			/// Returns false when the file is absent or fails to load; load errors are logged and
			/// the stream is disposed either way.
			/// </summary>
			private static bool TryGetThumbnailFromFile(string filePath, out ITexture texture)
			{
				if (File.Exists(filePath)) {
					Stream stream = null;
					try {
						stream = File.OpenRead(filePath);
						var tex = new Texture2D();
						tex.LoadImage(stream);
						texture = tex;
						return true;
					} catch (Exception e) {
						Logger.Write(e.ToString());
					} finally {
						stream?.Dispose();
					}
				}
				texture = null;
				return false;
			}

			static void EraseThumbnail(int hash)
			{
				try {
					// IOException is ignored; any other exception is logged and rethrown with its
					// original stack trace.
					File.Delete(GetThumbnailPath(hash));
				} catch (IOException) {
				} catch (Exception e) {
					Logger.Write(e.ToString());
					ExceptionDispatchInfo.Capture(e).Throw();
				}
			}

			private static string GetThumbnailPath(int hash)
			{
				// The hash is cast to unsigned and zero-padded to ten digits: 42 gives
				// 0000000042.png, and -1 gives 4294967295.png.
				return Path.Combine(CfgManager.ThumbnailsDir, $"{(uint)hash:0000000000}.png");
			}
		}
	}
}
