using Lime;

namespace Match.Source.Game.ConfluentMesh
{
	/// <summary>
	/// The IConfluentMesh members of a group: the group spans the whole board from the origin and
	/// has no master mesh; a vertex is read from the first member mesh that holds it.
	/// </summary>
	public partial class ConfluentMeshGroup<T>
	{
		public int WidthMesh => ColsCount + 1;

		public int HeightMesh => RowsCount + 1;

		public IConfluentMesh MasterMesh => null;

		public IntVector2 Position => IntVector2.Zero;

		public IntVector2 OffsetPositionMesh => IntVector2.Zero;

		public Vector2 this[int x, int y]
		{
			get
			{
				foreach (var mesh in meshes.Values) {
					var local = new IntVector2(x, y) - mesh.Position;
					if (local.X >= 0 && local.Y >= 0 && local.X < mesh.WidthMesh && local.Y < mesh.HeightMesh) {
						return mesh[local.X, local.Y];
					}
				}
				return new Vector2(x, y);
			}
		}
	}
}
