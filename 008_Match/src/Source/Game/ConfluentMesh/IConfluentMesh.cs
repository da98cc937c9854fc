/*
 * Contract for a grid of vertex positions that tiles are drawn on: callers read vertices through
 * the indexer, relax a tile's vertex toward a position, render tiles with one or two textures,
 * attach or remove effects, and advance them through Update with the frame delta. A mesh can refer
 * to a MasterMesh and has its own position and offset.
 */
using System;
using Lime;
using Yuzu;

namespace Match.Source.Game.ConfluentMesh
{
	public interface IConfluentMesh
	{
		IntVector2 Detalization { get; }

		/// <summary>
		/// Returns the vertex position at grid coordinates (x, y).
		/// </summary>
		Vector2 this[int x, int y] { get; }

		Boolean IsMeshRelaxing { get; set; }

		Int32 RowsCount { get; }

		Int32 ColsCount { get; }

		Int32 WidthMesh { get; }

		Int32 HeightMesh { get; }

		IConfluentMesh MasterMesh { get; }

		IntVector2 Position { get; }

		IntVector2 OffsetPositionMesh { get; }

		void RelaxateTile(IntVector2 vertexTile, Vector2 pos);

		void RenderTile(ITexture texture, Color4 color, IntVector2 coord, Boolean isOverBoard, Boolean[] quarterRenderingParameters = null);

		void RenderTile(ITexture texture1, ITexture texture2, Color4 color, IntVector2 coord, Boolean isOverBoard, Boolean[] quarterRenderingParameters = null);

		void AddEffect(IConfluentMeshEffect effect);

		void RemoveEffect(IConfluentMeshEffect effect);

		void Update(Single delta);

		Boolean HasEffect(IConfluentMeshEffect effect);

		Boolean ContainsIndexCellInMesh(IntVector2 index);

		Vector2 GetApproxTileOffset(IntVector2 cellPos);
	} // interface IConfluentMesh
} // namespace Match.Source.Game.ConfluentMesh
