/*
 * A wave sweeps down the listed cells, with Y decreasing at 10 units per second. The vertices it
 * reaches are pushed away from the centre of the cell span, scaled by a cosine height profile.
 * Tiles are drawn only over the board, and alpha fades to zero above the wave front. Start needs
 * at least one cell, because FindLine throws on an empty list. When the front passes its end, the
 * effect replaces itself with a ZeroMeshEffect on the same cell list, which hides those tiles.
 * Duplicate returns an effect with no cells.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Source.Game.ConfluentMesh{
	public class SheetMeshEffect : IConfluentMeshEffect
	{
		private readonly List<IntVector2> indicesCells;
		public List<IntVector2> IndicesCells => indicesCells;

		private const float Amplitude = 0.35f;//Амплитуда
		private const float MinHeight = 0.25f;
		private const float CoefficientCos = 1.5f; //Коэффициент для косинуса 
		private static readonly Vector2 SpeedOfWavePropagation = new Vector2(0, -10);//скорость распространения волны

		public IntVector2 PreferedDetalizationOfConfluentMesh { get; } = new IntVector2(2,2);

		private ConfluentMesh parentMesh;
		private Vector2 center;//Центр волны 

		private Vector2 startPos, finishPos;//Старт и финишь
		private Vector2 positionFunction;//Позиция волны

		public SheetMeshEffect()
		{
			indicesCells = new List<IntVector2>();
		}

		public void AddIndexCell(IntVector2 index)
		{
			indicesCells.Add(index);
		}

		public IConfluentMeshEffect Duplicate()
		{
			return new SheetMeshEffect();
		}

		public void Start()
		{
			FindLine();
			positionFunction = startPos;
		}

		public void Reset()
		{
			Start();
		}

		public void Update(float delta, ref Vector2[,] offsetMesh)
		{
			positionFunction += SpeedOfWavePropagation * delta;
			// 3*HalfPi/2 is about 2.356, so the sweep stops about 2.356 above finishPos. With
			// start at 9.712 and finish at -1.712, it runs for about 0.91 seconds.
			if (positionFunction.Y > finishPos.Y + 3 * Mathf.HalfPi / 2)
			{
				UpdateOffsetMesh(ref offsetMesh);
			}
			else
			{
				positionFunction = finishPos;
				// The ZeroMeshEffect receives this same list object, not a copy. It is added
				// before this effect removes itself.
				var zeroMeshEffect = new ZeroMeshEffect(indicesCells);
				AddEffect(zeroMeshEffect);
				RemoveEffect(this);
			}
		}
		private void UpdateOffsetMesh(ref Vector2[,] offsetMesh)
		{
			foreach (var index in indicesCells)
			{
				for(var i = 0; i < PreferedDetalizationOfConfluentMesh.X + 1; i++)
				{
					for(var j = 0; j < PreferedDetalizationOfConfluentMesh.Y + 1; j++)
					{
						var pos = offsetMesh[(index.X) * PreferedDetalizationOfConfluentMesh.X + i, (index.Y) * PreferedDetalizationOfConfluentMesh.Y + j];//Позиция в массиве offsetMesh
						// The vertex position in cell units is index + i/detalization. With
						// detalization 2 that gives fractions 0, 0.5 and 1 across the cell.
						offsetMesh[(index.X) * PreferedDetalizationOfConfluentMesh.X + i, (index.Y) * PreferedDetalizationOfConfluentMesh.Y + j] = UpdateOffsetPos(new Vector2(index.X + 1f / PreferedDetalizationOfConfluentMesh.X * i, index.Y + 1f / PreferedDetalizationOfConfluentMesh.Y * j));//Обновление смещения для вершин меша
					}
				}
			}
		}

		public Color4 GetColor(Vector2 pos, IntVector2 indexCell)
		{
			var width = 3 * Mathf.HalfPi;
			var A = 1f;
			if (indicesCells.Contains(indexCell) && (pos.Y - positionFunction.Y) > 0) { 
				// Above the front, alpha falls linearly to 0 at a distance of width/2, about
				// 2.356. At 1.178 above the front, A is 0.5 and alpha is 127.
				A = Mathf.Max(1 - ((pos.Y - positionFunction.Y) / width * 2f), 0);
			}
			return new Color4(255, 255, 255, (byte)(A * 255));
		}

		public bool DoesPermitRenderTile(IntVector2 indexCell, bool isOverBoard)
		{
			return indicesCells.Contains(indexCell) && isOverBoard;
		}

		public bool InterceptRelaxing(IntVector2 indexCell)
		{
			return indicesCells.Contains(indexCell);
		}

		public void AddEffect(IConfluentMeshEffect effect)
		{
			parentMesh.AddEffect(effect);
		}

		public void RemoveEffect(IConfluentMeshEffect effect)
		{
			parentMesh.RemoveEffect(effect);
		}

		public void SetParent(ConfluentMesh parent)
		{
			parentMesh = parent;
		}

		private Vector2 UpdateOffsetPos(Vector2 pos)
		{
			var height = GetHeight(pos);
			return (pos - center) * height;
		}

		private float GetHeight(Vector2 pos)
		{
			var height = 0f;
			var width = 3 * Mathf.HalfPi;
			if (positionFunction.Y - width > pos.Y) {
				return height;
			}
			// At the front the height is 0.35. At 1.5 below, it is 0.35*cos(1), about 0.189. At
			// 1.5 above, it would also be 0.189 but is raised to MinHeight 0.25. Below the front,
			// the cosine turns negative beyond 2.356, and the clamp to 0 makes that 0.
			height = Amplitude * Mathf.Cos((positionFunction.Y - pos.Y) / CoefficientCos);
			if (pos.Y - positionFunction.Y > 0) {
				height = (float)Mathf.Max(height, MinHeight);
			}
			return (float)Mathf.Max(height, 0);
		}

		private void FindLine()
		{
			if (indicesCells.Count <= 0) {
				throw new InvalidOperationException("indexCell.Count < 0 add index cells");
			}
			var summX = 0f;
			var minY = int.MaxValue;
			var maxY = int.MinValue;
			foreach (var index in indicesCells)
			{
				summX += index.X;
				minY = Math.Min(minY, index.Y);
				maxY = Math.Max(maxY, index.Y);
			}
			// For cells (2,3), (3,3) and (2,5), the X sum is 7, so the line sits at 7/3+0.5, about
			// 2.833. The finish Y is 3-4.712=-1.712, the start Y is 5+4.712=9.712, and the centre
			// Y is 4.5.
			summX = summX / indicesCells.Count + 0.5f;
			finishPos = new Vector2(summX, minY - (3 * Mathf.HalfPi));
			startPos = new Vector2(summX, maxY + (3 * Mathf.HalfPi));
			center = new Vector2(summX, (startPos.Y + finishPos.Y) / 2 + 0.5f);
		}
	}
}
