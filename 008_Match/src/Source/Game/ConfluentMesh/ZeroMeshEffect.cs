/*
 * A one-update effect. Cells in its list get fully transparent colour, and DoesPermitRenderTile
 * refuses every tile, not only listed ones. On its first Update it removes itself through the
 * parent. The cell list is the one passed in, shared with its creator and with any Duplicate.
 * AddIndexCell does nothing, so cells come only from that list.
 */
using System.Collections.Generic;
using Lime;

namespace Match.Source.Game.ConfluentMesh{
	/// <summary>
	/// создает прозрачную текстуру
	/// </summary>
	public class ZeroMeshEffect : IConfluentMeshEffect
	{
		private ConfluentMesh parentMesh;
		private readonly List<IntVector2> indicesCells;

		public ZeroMeshEffect(List<IntVector2> indicesCells)
		{
			this.indicesCells = indicesCells;
		}

		public void Start()
		{
			// PreferedDetalizationOfConfluentMesh is (0,0) until Start sets it to (1,1).
			PreferedDetalizationOfConfluentMesh = new IntVector2(1, 1);
		}

		public void Reset()
		{
		
		}

		public void Update(float delta, ref Vector2[,] offsetMesh)
		{
			// Removal happens on the very first Update, so the transparency and render block last
			// only until the parent's next update pass.
			RemoveEffect(this);
		}

		public IntVector2 PreferedDetalizationOfConfluentMesh { get; private set; }

		public Color4 GetColor(Vector2 pos, IntVector2 indexCell)
		{
			if (indicesCells.Contains(indexCell)) {
				return new Color4(255, 255, 255, 0);
			}
			return new Color4(255, 255, 255, 255);
		}

		bool IConfluentMeshEffect.DoesPermitRenderTile(IntVector2 indexCell, bool isOverBoard)
		{
			return false;
		}

		public bool InterceptRelaxing(IntVector2 indexCell)
		{
			return false;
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
		}

		public IConfluentMeshEffect Duplicate()
		{
			return new ZeroMeshEffect(indicesCells);
		}
	}
}
