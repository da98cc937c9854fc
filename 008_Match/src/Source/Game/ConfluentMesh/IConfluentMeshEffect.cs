/*
 * Effect that deforms a confluent mesh: each Update writes into the offset grid passed by
 * reference, and the effect can tint cells, veto tile rendering, intercept relaxing, hold child
 * effects and be duplicated.
 */
using System;
using Lime;
using Yuzu;

namespace Match.Source.Game.ConfluentMesh
{
	public interface IConfluentMeshEffect
	{
		void Start();

		void Reset();

		void Update(Single delta, ref Vector2[ , ] offsetMesh);

		IntVector2 PreferedDetalizationOfConfluentMesh { get; }

		Color4 GetColor(Vector2 pos, IntVector2 indexCell);

		Boolean DoesPermitRenderTile(IntVector2 indexCell, Boolean isOverBoard);

		Boolean InterceptRelaxing(IntVector2 indexCell);

		void AddEffect(IConfluentMeshEffect effect);

		void RemoveEffect(IConfluentMeshEffect effect);

		void SetParent(ConfluentMesh parent);

		void AddIndexCell(IntVector2 index);

		IConfluentMeshEffect Duplicate();
	} // interface IConfluentMeshEffect
} // namespace Match.Source.Game.ConfluentMesh
