// Stand-in for Lime's 3D types (Lime engine): a 4x4 matrix, rays and planes computed for real;
// a 3D viewport, meshes and widget adapters as plain nodes (nothing is drawn).
using System;
using System.Collections.Generic;

namespace Lime
{
	public struct Matrix44
	{
		// Row-major; a point is a row vector multiplied on the left.
		public float M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44;

		public static readonly Matrix44 Identity = new Matrix44 { M11 = 1, M22 = 1, M33 = 1, M44 = 1 };

		float[] ToArray() => new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 };

		static Matrix44 FromArray(float[] a) => new Matrix44 {
			M11 = a[0], M12 = a[1], M13 = a[2], M14 = a[3], M21 = a[4], M22 = a[5], M23 = a[6], M24 = a[7],
			M31 = a[8], M32 = a[9], M33 = a[10], M34 = a[11], M41 = a[12], M42 = a[13], M43 = a[14], M44 = a[15],
		};

		/// <summary>The inverse by Gauss-Jordan elimination; identity when singular.</summary>
		public Matrix44 CalcInverted()
		{
			var a = ToArray();
			var inv = Identity.ToArray();
			for (int c = 0; c < 4; c++) {
				int pivot = c;
				for (int r = c + 1; r < 4; r++)
					if (Math.Abs(a[r * 4 + c]) > Math.Abs(a[pivot * 4 + c]))
						pivot = r;
				if (Math.Abs(a[pivot * 4 + c]) < 1e-12f)
					return Identity;
				for (int k = 0; k < 4; k++) {
					(a[c * 4 + k], a[pivot * 4 + k]) = (a[pivot * 4 + k], a[c * 4 + k]);
					(inv[c * 4 + k], inv[pivot * 4 + k]) = (inv[pivot * 4 + k], inv[c * 4 + k]);
				}
				var d = a[c * 4 + c];
				for (int k = 0; k < 4; k++) {
					a[c * 4 + k] /= d;
					inv[c * 4 + k] /= d;
				}
				for (int r = 0; r < 4; r++) {
					if (r == c)
						continue;
					var f = a[r * 4 + c];
					for (int k = 0; k < 4; k++) {
						a[r * 4 + k] -= f * a[c * 4 + k];
						inv[r * 4 + k] -= f * inv[c * 4 + k];
					}
				}
			}
			return FromArray(inv);
		}

		public Vector3 TransformVector(Vector3 v)
		{
			var w = v.X * M14 + v.Y * M24 + v.Z * M34 + M44;
			if (w == 0)
				w = 1;
			return new Vector3(
				(v.X * M11 + v.Y * M21 + v.Z * M31 + M41) / w,
				(v.X * M12 + v.Y * M22 + v.Z * M32 + M42) / w,
				(v.X * M13 + v.Y * M23 + v.Z * M33 + M43) / w);
		}

		public static Matrix44 CreateRotation(Quaternion q)
		{
			float xx = q.X * q.X, yy = q.Y * q.Y, zz = q.Z * q.Z, xy = q.X * q.Y, zw = q.Z * q.W, zx = q.Z * q.X, yw = q.Y * q.W, yz = q.Y * q.Z, xw = q.X * q.W;
			return new Matrix44 {
				M11 = 1 - 2 * (yy + zz), M12 = 2 * (xy + zw), M13 = 2 * (zx - yw),
				M21 = 2 * (xy - zw), M22 = 1 - 2 * (zz + xx), M23 = 2 * (yz + xw),
				M31 = 2 * (zx + yw), M32 = 2 * (yz - xw), M33 = 1 - 2 * (yy + xx),
				M44 = 1,
			};
		}

		public static Vector3 operator *(Vector3 v, Matrix44 m) => m.TransformVector(v);

		public static Matrix44 CreateTranslation(Vector3 t)
		{
			var m = Identity;
			m.M41 = t.X;
			m.M42 = t.Y;
			m.M43 = t.Z;
			return m;
		}
	}

	public struct Plane
	{
		public Vector3 Normal;
		public float D;

		public Plane(Vector3 normal, float d) { Normal = normal; D = d; }
	}

	public struct Ray
	{
		public Vector3 Position;
		public Vector3 Direction;

		public Ray(Vector3 position, Vector3 direction) { Position = position; Direction = direction; }

		/// <summary>Distance along the ray to the plane, or null when parallel or behind.</summary>
		public float? Intersects(Plane plane)
		{
			var denom = plane.Normal.X * Direction.X + plane.Normal.Y * Direction.Y + plane.Normal.Z * Direction.Z;
			if (Math.Abs(denom) < 1e-6f)
				return null;
			var t = -(plane.Normal.X * Position.X + plane.Normal.Y * Position.Y + plane.Normal.Z * Position.Z + plane.D) / denom;
			return t < 0 ? (float?)null : t;
		}
	}

	public class Viewport3D : Frame
	{
		/// <summary>A ray from the point straight into the scene (an orthographic camera at z = 0).</summary>
		public Ray ScreenPointToRay(Vector2 position) => new Ray(new Vector3(position.X, -position.Y, 0), new Vector3(0, 0, -1));
	}

	public class Mesh3D : Node3D
	{
		public class Submesh3D
		{
			public List<Node> Bones = new List<Node>();
		}

		public List<Submesh3D> Submeshes = new List<Submesh3D>();
	}

	public class WidgetAdapter3D : Node3D
	{
		public Widget Widget;
		public Matrix44 GlobalTransform = Matrix44.Identity;

		/// <summary>The plane z = 0 of the adapter in global space.</summary>
		public Plane GetPlane()
		{
			var origin = GlobalTransform.TransformVector(Vector3.Zero);
			return new Plane(new Vector3(0, 0, 1), -origin.Z);
		}
	}

	public class DefaultPresenter : IPresenter
	{
		public static readonly DefaultPresenter Instance = new DefaultPresenter();

		public RenderObject GetRenderObject(Node node) => null;

		/// <summary>Nothing is drawn, so no mesh is hit.</summary>
		public bool PartialHitTest(Node node, ref HitTestArgs args) => false;

		public IPresenter Clone() => this;
	}
}
