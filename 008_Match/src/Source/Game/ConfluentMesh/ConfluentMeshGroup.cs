/*
 * Groups several confluent meshes under keys of type T and forwards mesh calls to them, so callers
 * can treat the group as one IConfluentMesh. Calls about a single cell (RelaxateTile, RenderTile,
 * GetApproxTileOffset) go only to children that contain that cell. Update and the IsMeshRelaxing
 * setter go to every child. The unkeyed AddEffect gives each child its own Duplicate of the effect
 * and records those copies under the original, so RemoveEffect with the original can find them.
 * The keyed overloads pass the effect to one child unchanged. Every child must be at least as
 * large as the group in columns and rows.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Source.Game.ConfluentMesh
{
	public partial class ConfluentMeshGroup<T> : IConfluentMesh
	{
		/// <summary>
		/// Child meshes by key. Their enumeration order decides which child answers
		/// GetApproxTileOffset when several contain the same cell.
		/// </summary>
		private readonly Dictionary<T, IConfluentMesh> meshes = new Dictionary<T, IConfluentMesh>();

		/// <summary>
		/// Maps an effect passed to the unkeyed AddEffect to every duplicate made from it, across
		/// all children and all calls.
		/// </summary>
		private readonly Dictionary<IConfluentMeshEffect, List<IConfluentMeshEffect>> duplicatesByEffect =
			new Dictionary<IConfluentMeshEffect, List<IConfluentMeshEffect>>();

		/// <summary>
		/// Уровень детализации меша.
		/// Имеет Dimentions.Y * Dimentions.X кусочков.
		/// Похоже на матрицу.
		/// </summary>
		private IntVector2 detalization;

		public int RowsCount { get; }

		public int ColsCount { get; }

		/// <summary>
		/// Уровень детализации меша.
		/// </summary>
		/// <value>Уровень детализации меша.</value>
		public IntVector2 Detalization {
			get => detalization;
			private set {
				// A value equal to the current one returns before any check. Otherwise X must lie
				// in 1..ColsCount and Y in 1..RowsCount, or InvalidOperationException is thrown.
				if (detalization == value) {
					return;
				}
				if (value.X < 1 || value.Y < 1) {
					throw new InvalidOperationException("Min DetailingConfluentMesh = IntVector(1,1)");
				}
				if (value.X > ColsCount || value.Y > RowsCount) {
					throw new InvalidOperationException("DetailingConfluentMesh > Size Mesh");
				}

				detalization = value;
			}
		}

		/// <summary>
		/// Включает режим возвращения вершин меша в исходное положение.
		/// </summary>
		/// <value><c>true</c> включить режим возвращения вершин меша в исходное положение; иначе <c>false</c>.</value>
		/// <remarks>Срок жизни этого режима зависит от реализации метода IfEffectsAreOver.
		/// По умолчанию реализована релаксация за период 0.5f - 1.0f после того как эффекты исчезнут.</remarks>
		public bool IsMeshRelaxing {
			get {
				// True as soon as any child is relaxing. With no children it is false.
				foreach (var mesh in meshes) {
					if (mesh.Value.IsMeshRelaxing) {
						return true;
					}
				}
				return false;
			}
			set {
				foreach (var mesh in meshes) {
					mesh.Value.IsMeshRelaxing = value;
				}
			}
		}

		/// <summary>
		/// Проверяет принадлежность ячейки к всем мешам с данным ключом.
		/// </summary>
		/// <param name="index">Index.</param>
		public bool ContainsIndexCellInMesh(IntVector2 index)
		{
			// Returns true if any child contains the cell, not only if all of them do.
			foreach (var mesh in meshes) {
				if (mesh.Value.ContainsIndexCellInMesh(index)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Plain stored flag. It is not passed on to the children.
		/// </summary>
		public bool IsMeshToStaticPosition { get; set; }

		public ConfluentMeshGroup(int countCols, int countRows, IntVector2? detalization)
		{
			ColsCount = countCols;
			RowsCount = countRows;
			// ColsCount and RowsCount are assigned first because the Detalization setter checks
			// the value against them. A null detalization means one piece per cell, that is
			// (countCols, countRows).
			Detalization = detalization ?? new IntVector2(countCols, countRows);
		}

		public void RelaxateTile(IntVector2 vertexTile, Vector2 pos)
		{
			foreach (var mesh in meshes) {
				if (!mesh.Value.ContainsIndexCellInMesh(vertexTile)) {
					continue;
				}
				mesh.Value.RelaxateTile(vertexTile, pos);
			}
		}

		/// <summary>
		/// Renders the tile.
		/// </summary>
		/// <param name="texture">Texture.</param>
		/// <param name="color">Color.</param>
		/// <param name="coord">Coord.</param>
		/// <param name="isOverBoard">If set to <c>true</c> is over board.</param>
		/// <param name="quarterRenderingParameters">Quarter rendering parameters.</param>
		public void RenderTile(
			ITexture texture,
			Color4 color,
			IntVector2 coord,
			bool isOverBoard,
			bool[] quarterRenderingParameters = null)
		{
			// A cell covered by two children is rendered by both.
			foreach (var mesh in meshes) {
				if (!mesh.Value.ContainsIndexCellInMesh(coord)) {
					continue;
				}
				mesh.Value.RenderTile(texture, color, coord, isOverBoard, quarterRenderingParameters);
			}
		}

		public void RenderTile(ITexture texture1, ITexture texture2, Color4 color, IntVector2 coord, bool isOverBoard, bool[] quarterRenderingParameters = null)
		{
			foreach (var mesh in meshes) {
				if (!mesh.Value.ContainsIndexCellInMesh(coord)) {
					continue;
				}
				mesh.Value.RenderTile(texture1, texture2, color, coord, isOverBoard, quarterRenderingParameters);
			}
		}

		public void AddEffect(IConfluentMeshEffect effect)
		{
			// Each child gets a separate copy. With three children, one call adds three duplicates
			// to the list for this effect. With no children nothing is added and nothing is
			// recorded. Calling again with the same effect appends further duplicates.
			foreach (var mesh in meshes){
				var duplicateEffect = effect.Duplicate();
				mesh.Value.AddEffect(duplicateEffect);
				if (!duplicatesByEffect.ContainsKey(effect)) {
					duplicatesByEffect.Add(effect, new List<IConfluentMeshEffect>());
				}
				duplicatesByEffect[effect].Add(duplicateEffect);
			}
		}

		/// <summary>
		/// The effect itself is handed over, not a duplicate, and nothing is recorded in
		/// duplicatesByEffect. A missing key is ignored.
		/// </summary>
		public void AddEffect(T key, IConfluentMeshEffect effect)
		{
			if (meshes.ContainsKey(key)) {
				meshes[key].AddEffect(effect);
			}
		}

		public void RemoveEffect(IConfluentMeshEffect effect)
		{
			if (effect == null) {
				return;
			}
			if (!duplicatesByEffect.ContainsKey(effect)) {
				return;
			}
			// Every recorded duplicate is offered to every child, including children that never
			// received it. A null or unknown effect returns early.
			foreach (var mesh in meshes) {
				foreach (var efectDuplicate in duplicatesByEffect[effect]) {
					mesh.Value.RemoveEffect(efectDuplicate);
				}
			}
		}

		public void RemoveEffect(T key, IConfluentMeshEffect effect)
		{
			if (meshes.ContainsKey(key)) {
				meshes[key].RemoveEffect(effect);
			}
		}

		public void Update(float delta)
		{
			foreach (var mesh in meshes) {
				mesh.Value.Update(delta);
			}
		}

		/// <summary>
		/// Looks for this exact effect object in each child. The unkeyed AddEffect gives children
		/// duplicates, not the original.
		/// </summary>
		public bool HasEffect(IConfluentMeshEffect effect)
		{
			foreach (var mesh in meshes){
				if (mesh.Value.HasEffect(effect)) {
					return true;
				}
			}
			return false;
		}

		public bool HasEffect(T key, IConfluentMeshEffect effect)
		{
			return meshes.ContainsKey(key) && meshes[key].HasEffect(effect);
		}

		public void AddConfluentMesh(T key, IConfluentMesh confluentMesh)
		{
			// Children smaller than the group in either dimension are rejected. Dictionary.Add
			// also throws if the key is already present.
			if (confluentMesh.ColsCount < ColsCount) {
				throw new InvalidOperationException("confluentMesh.CountCols >= CountCols");
			}
			if (confluentMesh.RowsCount < RowsCount) {
				throw new InvalidOperationException("confluentMesh.CountRows >= CountRows");
			}
			meshes.Add(key, confluentMesh);
		}

		public void RemoveConfluentMeshe(T key)
		{
			// Removing a key that is not present does nothing.
			meshes.Remove(key);
		}

		public Vector2 GetApproxTileOffset(IntVector2 coord)
		{
			// Returns the offset from the first child in enumeration order that contains the cell,
			// or Vector2.Zero if none does.
			foreach (var mesh in meshes) {
				if (!mesh.Value.ContainsIndexCellInMesh(coord)) {
					continue;
				}
				return mesh.Value.GetApproxTileOffset(coord);
			}
			return Vector2.Zero;
		}
	}
}
