/*
 * Moves mesh vertices toward offsets supplied by a callback for each registered cell, so the tiles
 * shake under the board. Each Update averages every vertex's current offset with the callback's
 * target. The effect removes itself through its parent once isCalculatedMesh returns false and
 * every vertex it touched has reached exactly zero. Start and Reset do nothing. The effect is
 * drawn only for tiles that are not over the board, is opaque white, and claims relaxing for every
 * cell. SetParent must run before Update, because Update reads the parent's position.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Source.Game.ConfluentMesh
{
	public class ShakeEffect : IConfluentMeshEffect
	{
		private readonly List<IntVector2> indicesCells;

		public IntVector2 PreferedDetalizationOfConfluentMesh { get; }

		private IConfluentMesh parentMesh;
		private readonly Func<IntVector2, Vector2> getOffsetPositionForShakeEffect;
		private readonly Func<bool> isCalculatedMesh;
		private IntVector2 positionConfluentMesh;

		public ShakeEffect(IntVector2 detalization, Func<IntVector2, Vector2> getOffsetPositionForShakeEffect, Func<bool> isCalculatedMesh) 
		{
			indicesCells = new List<IntVector2>();
			PreferedDetalizationOfConfluentMesh = new IntVector2(detalization.X, detalization.Y);

			this.getOffsetPositionForShakeEffect = getOffsetPositionForShakeEffect;
			this.isCalculatedMesh = isCalculatedMesh;
		}

		public void Start()
		{
			
		}

		public void Reset()
		{
			
		}

		public void Update(float delta, ref Vector2[,] offsetMesh)
		{
			if (parentMesh.Position != positionConfluentMesh) {
				positionConfluentMesh = parentMesh.Position;
			}
			var isContinue = false;
			foreach (var index in indicesCells) {
				// Cell indices are local to the mesh. Adding the parent's position turns them into
				// the coordinates the callback expects.
				var offset = getOffsetPositionForShakeEffect(index + positionConfluentMesh);
					for(var i = 0; i < PreferedDetalizationOfConfluentMesh.X + 1; i++) {
						for(var j = 0; j < PreferedDetalizationOfConfluentMesh.Y + 1; j++) {
							// With detalization (2,2), cell (1,0) covers vertices x 2..4 and y
							// 0..2. Edge vertices are shared with neighbouring cells, so a vertex
							// on a shared edge is averaged once for each listed cell in the same
							// update.
							var location = new IntVector2(index.X * PreferedDetalizationOfConfluentMesh.X + i, index.Y * PreferedDetalizationOfConfluentMesh.Y + j);
							var oldOffset = offsetMesh[location.X, location.Y];
							// This halves the remaining gap on each call, regardless of delta.
							// Moving from (0,0) toward (4,0) gives 2, then 3, then 3.5.
							offsetMesh[location.X, location.Y] = (oldOffset + offset) / 2;
							if (offsetMesh[location.X, location.Y] != Vector2.Zero) {
								isContinue = true;
							}
						}
				}
			}
			// The effect stays while the callback reports calculation in progress or any touched
			// vertex is still nonzero.
			if (!isCalculatedMesh() && !isContinue) {
				RemoveEffect(this);
			}
		}

		public Color4 GetColor(Vector2 pos, IntVector2 indexCell)
		{
			return new Color4(255, 255, 255, (byte)255);
		}

		public bool DoesPermitRenderTile(IntVector2 indexCell, bool isOverBoard)
		{
			return !isOverBoard;
		}

		public bool InterceptRelaxing(IntVector2 indexCell)
		{
			return true;
		}

		public void AddEffect(IConfluentMeshEffect effect)
		{
		}

		public void RemoveEffect(IConfluentMeshEffect effect)
		{
			parentMesh.RemoveEffect(effect);
		}

		public void SetParent(ConfluentMesh parent)
		{
			parentMesh = parent;
		}

		public void AddIndexCell(IntVector2 index)
		{
			indicesCells.Add(index);
		}

		/// <summary>
		/// The copy shares both callbacks and the detalization but starts with no cells.
		/// </summary>
		public IConfluentMeshEffect Duplicate()
		{
			return new ShakeEffect(PreferedDetalizationOfConfluentMesh, getOffsetPositionForShakeEffect, isCalculatedMesh);
		}
	}
}
