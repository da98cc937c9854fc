// Stand-in for Lime's math types (Lime engine): vectors, colors, matrices and rectangles, computed for real
// (their fields are Yuzu members, so saved data keeps them).
using System;
using System.Globalization;
using Yuzu;

namespace Lime
{
	public struct Vector2 : IEquatable<Vector2>
	{
		[YuzuMember]
		public float X;
		[YuzuMember]
		public float Y;

		public static readonly Vector2 Zero = new Vector2(0, 0);
		public static readonly Vector2 One = new Vector2(1, 1);
		public static readonly Vector2 Half = new Vector2(0.5f, 0.5f);
		public static readonly Vector2 Up = new Vector2(0, -1);
		public static readonly Vector2 Down = new Vector2(0, 1);
		public static readonly Vector2 Left = new Vector2(-1, 0);
		public static readonly Vector2 Right = new Vector2(1, 0);
		public static readonly Vector2 PositiveInfinity = new Vector2(float.PositiveInfinity, float.PositiveInfinity);
		public static readonly Vector2 NegativeInfinity = new Vector2(float.NegativeInfinity, float.NegativeInfinity);

		public Vector2(float x, float y) { X = x; Y = y; }
		public Vector2(float xy) { X = xy; Y = xy; }

		public float Length => (float)Math.Sqrt(X * X + Y * Y);
		public float SqrLength => X * X + Y * Y;
		public Vector2 Normalized { get { var l = Length; return l > 0 ? new Vector2(X / l, Y / l) : Zero; } }
		public float Atan2Rad => (float)Math.Atan2(Y, X);
		public float Atan2Deg => Atan2Rad * Mathf.RadToDeg;

		public void Normalize() { this = Normalized; }

		public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.X + b.X, a.Y + b.Y);
		public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.X - b.X, a.Y - b.Y);
		public static Vector2 operator -(Vector2 a) => new Vector2(-a.X, -a.Y);
		public static Vector2 operator *(Vector2 a, Vector2 b) => new Vector2(a.X * b.X, a.Y * b.Y);
		public static Vector2 operator *(Vector2 a, float s) => new Vector2(a.X * s, a.Y * s);
		public static Vector2 operator *(float s, Vector2 a) => new Vector2(a.X * s, a.Y * s);
		public static Vector2 operator /(Vector2 a, float s) => new Vector2(a.X / s, a.Y / s);
		public static Vector2 operator /(Vector2 a, Vector2 b) => new Vector2(a.X / b.X, a.Y / b.Y);
		public static Vector2 operator /(float s, Vector2 a) => new Vector2(s / a.X, s / a.Y);
		public static bool operator ==(Vector2 a, Vector2 b) => a.X == b.X && a.Y == b.Y;
		public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);

		public static float DotProduct(Vector2 a, Vector2 b) => a.X * b.X + a.Y * b.Y;
		public static float CrossProduct(Vector2 a, Vector2 b) => a.X * b.Y - a.Y * b.X;
		public static float Distance(Vector2 a, Vector2 b) => (a - b).Length;
		public static Vector2 Lerp(float t, Vector2 a, Vector2 b) => new Vector2(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t);
		public static Vector2 Floor(Vector2 v) => new Vector2((float)Math.Floor(v.X), (float)Math.Floor(v.Y));
		public static Vector2 Min(Vector2 a, Vector2 b) => new Vector2(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y));
		public static Vector2 Max(Vector2 a, Vector2 b) => new Vector2(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
		public static Vector2 CosSin(float radians) => new Vector2((float)Math.Cos(radians), (float)Math.Sin(radians));
		/// <summary>
		/// Exact in this stub, unlike Lime, whose rough forms give up precision for speed.
		/// </summary>
		public static Vector2 CosSinRough(float radians) => CosSin(radians);
		public static Vector2 RotateRad(Vector2 v, float radians)
		{
			var cs = CosSin(radians);
			return new Vector2(v.X * cs.X - v.Y * cs.Y, v.X * cs.Y + v.Y * cs.X);
		}
		public static Vector2 RotateDeg(Vector2 v, float degrees) => RotateRad(v, degrees * Mathf.DegToRad);
		public static Vector2 HeadingRad(float radians) => CosSin(radians);

		public static explicit operator IntVector2(Vector2 v) => new IntVector2((int)v.X, (int)v.Y);

		public bool Equals(Vector2 other) => this == other;
		public override bool Equals(object obj) => obj is Vector2 v && this == v;
		public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0}, {1}", X, Y);
	}

	public struct IntVector2 : IEquatable<IntVector2>
	{
		[YuzuMember]
		public int X;
		[YuzuMember]
		public int Y;

		public static readonly IntVector2 Zero = new IntVector2(0, 0);
		public static readonly IntVector2 One = new IntVector2(1, 1);
		public static readonly IntVector2 Up = new IntVector2(0, -1);
		public static readonly IntVector2 Down = new IntVector2(0, 1);
		public static readonly IntVector2 Left = new IntVector2(-1, 0);
		public static readonly IntVector2 Right = new IntVector2(1, 0);

		public IntVector2(int x, int y) { X = x; Y = y; }
		public IntVector2(int xy) { X = xy; Y = xy; }

		public static IntVector2 operator +(IntVector2 a, IntVector2 b) => new IntVector2(a.X + b.X, a.Y + b.Y);
		public static IntVector2 operator -(IntVector2 a, IntVector2 b) => new IntVector2(a.X - b.X, a.Y - b.Y);
		public static IntVector2 operator -(IntVector2 a) => new IntVector2(-a.X, -a.Y);
		public static IntVector2 operator *(IntVector2 a, int s) => new IntVector2(a.X * s, a.Y * s);
		public static IntVector2 operator *(IntVector2 a, IntVector2 b) => new IntVector2(a.X * b.X, a.Y * b.Y);
		public static IntVector2 operator *(int s, IntVector2 a) => new IntVector2(a.X * s, a.Y * s);
		public static IntVector2 operator /(IntVector2 a, int s) => new IntVector2(a.X / s, a.Y / s);
		public static bool operator ==(IntVector2 a, IntVector2 b) => a.X == b.X && a.Y == b.Y;
		public static bool operator !=(IntVector2 a, IntVector2 b) => !(a == b);
		public static implicit operator Vector2(IntVector2 v) => new Vector2(v.X, v.Y);

		public Vector2 ToVector2() => new Vector2(X, Y);
		public float Length() => (float)Math.Sqrt(X * X + Y * Y);

		public static IntVector2 Min(IntVector2 a, IntVector2 b) => new IntVector2(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y));
		public static IntVector2 Max(IntVector2 a, IntVector2 b) => new IntVector2(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));

		public bool Equals(IntVector2 other) => this == other;
		public override bool Equals(object obj) => obj is IntVector2 v && this == v;
		public override int GetHashCode() => X * 397 ^ Y;
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0}, {1}", X, Y);
	}

	public struct Vector3 : IEquatable<Vector3>
	{
		[YuzuMember]
		public float X;
		[YuzuMember]
		public float Y;
		[YuzuMember]
		public float Z;

		public static readonly Vector3 Zero = new Vector3(0, 0, 0);
		public static readonly Vector3 One = new Vector3(1, 1, 1);

		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
		public Vector3(Vector2 xy, float z) { X = xy.X; Y = xy.Y; Z = z; }

		public float Length => (float)Math.Sqrt(X * X + Y * Y + Z * Z);

		public static Vector3 Lerp(float t, Vector3 a, Vector3 b) => a + (b - a) * t;

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
		public static Vector3 operator *(Vector3 a, float s) => new Vector3(a.X * s, a.Y * s, a.Z * s);
		public static Vector3 operator *(Vector3 a, Vector3 b) => new Vector3(a.X * b.X, a.Y * b.Y, a.Z * b.Z);
		public static bool operator ==(Vector3 a, Vector3 b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public static explicit operator Vector2(Vector3 v) => new Vector2(v.X, v.Y);

		public bool Equals(Vector3 other) => this == other;
		public override bool Equals(object obj) => obj is Vector3 v && this == v;
		public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode() * 397 ^ Z.GetHashCode() * 7919;
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}", X, Y, Z);
	}

	public struct Quaternion
	{
		[YuzuMember]
		public float X;
		[YuzuMember]
		public float Y;
		[YuzuMember]
		public float Z;
		[YuzuMember]
		public float W;

		public static readonly Quaternion Identity = new Quaternion(0, 0, 0, 1);

		public Quaternion(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }

		public static Quaternion CreateFromAxisAngle(Vector3 axis, float angle)
		{
			var s = (float)Math.Sin(angle / 2);
			return new Quaternion(axis.X * s, axis.Y * s, axis.Z * s, (float)Math.Cos(angle / 2));
		}

		/// <summary>Spherical interpolation along the shorter arc.</summary>
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			var dot = a.X * b.X + a.Y * b.Y + a.Z * b.Z + a.W * b.W;
			if (dot < 0) { b = new Quaternion(-b.X, -b.Y, -b.Z, -b.W); dot = -dot; }
			float wa, wb;
			if (dot > 0.9995f) {
				wa = 1 - t;
				wb = t;
			} else {
				var theta = Math.Acos(dot);
				var sin = Math.Sin(theta);
				wa = (float)(Math.Sin((1 - t) * theta) / sin);
				wb = (float)(Math.Sin(t * theta) / sin);
			}
			var q = new Quaternion(a.X * wa + b.X * wb, a.Y * wa + b.Y * wb, a.Z * wa + b.Z * wb, a.W * wa + b.W * wb);
			var len = (float)Math.Sqrt(q.X * q.X + q.Y * q.Y + q.Z * q.Z + q.W * q.W);
			return new Quaternion(q.X / len, q.Y / len, q.Z / len, q.W / len);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
			a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
			a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W,
			a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z);
	}

	public struct Color4 : IEquatable<Color4>
	{
		[YuzuMember]
		public byte R;
		[YuzuMember]
		public byte G;
		[YuzuMember]
		public byte B;
		[YuzuMember]
		public byte A;

		public static readonly Color4 White = new Color4(255, 255, 255, 255);
		public static readonly Color4 Black = new Color4(0, 0, 0, 255);
		public static readonly Color4 Red = new Color4(255, 0, 0, 255);
		public static readonly Color4 Green = new Color4(0, 255, 0, 255);
		public static readonly Color4 Blue = new Color4(0, 0, 255, 255);
		public static readonly Color4 Yellow = new Color4(255, 255, 0, 255);
		public static readonly Color4 Orange = new Color4(255, 128, 0, 255);
		public static readonly Color4 Gray = new Color4(128, 128, 128, 255);
		public static readonly Color4 DarkGray = new Color4(64, 64, 64, 255);
		public static readonly Color4 Transparent = new Color4(255, 255, 255, 0);
		public static readonly Color4 Zero = new Color4(0, 0, 0, 0);

		public Color4(byte r, byte g, byte b, byte a = 255) { R = r; G = g; B = b; A = a; }

		public uint ABGR => (uint)(R | G << 8 | B << 16 | A << 24);

		public static Color4 FromFloats(float r, float g, float b, float a = 1)
		{
			return new Color4(ToByte(r), ToByte(g), ToByte(b), ToByte(a));
		}

		static byte ToByte(float f) => (byte)Math.Round(Math.Max(0, Math.Min(1, f)) * 255);

		public static Color4 Lerp(float t, Color4 a, Color4 b)
		{
			t = Math.Max(0, Math.Min(1, t));
			return new Color4(
				(byte)Math.Round(a.R + (b.R - a.R) * t), (byte)Math.Round(a.G + (b.G - a.G) * t),
				(byte)Math.Round(a.B + (b.B - a.B) * t), (byte)Math.Round(a.A + (b.A - a.A) * t));
		}

		public static Color4 operator *(Color4 a, Color4 b) => new Color4(
			(byte)((a.R * b.R + 255) >> 8), (byte)((a.G * b.G + 255) >> 8),
			(byte)((a.B * b.B + 255) >> 8), (byte)((a.A * b.A + 255) >> 8));
		public static bool operator ==(Color4 a, Color4 b) => a.R == b.R && a.G == b.G && a.B == b.B && a.A == b.A;
		public static bool operator !=(Color4 a, Color4 b) => !(a == b);

		public Color4 Transparentify(float amount) => new Color4(R, G, B, ToByte(A / 255f * (1 - amount)));

		public bool Equals(Color4 other) => this == other;
		public override bool Equals(object obj) => obj is Color4 c && this == c;
		public override int GetHashCode() => (int)ABGR;
		public override string ToString() => string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", R, G, B, A);
		public string ToString(Format format) => format == Format.Dec ? string.Format("{0}, {1}, {2}, {3}", R, G, B, A) : ToString();

		public enum Format
		{
			Dec,
			Hex,
		}
	}

	public struct Matrix32 : IEquatable<Matrix32>
	{
		[YuzuMember]
		public Vector2 U;
		[YuzuMember]
		public Vector2 V;
		[YuzuMember]
		public Vector2 T;

		public static readonly Matrix32 Identity = new Matrix32(new Vector2(1, 0), new Vector2(0, 1), Vector2.Zero);

		public Matrix32(Vector2 u, Vector2 v, Vector2 t) { U = u; V = v; T = t; }

		public static Matrix32 Translation(Vector2 t) => new Matrix32(new Vector2(1, 0), new Vector2(0, 1), t);
		public static Matrix32 Scaling(Vector2 s) => new Matrix32(new Vector2(s.X, 0), new Vector2(0, s.Y), Vector2.Zero);
		public static Matrix32 Scaling(float x, float y) => Scaling(new Vector2(x, y));
		public static Matrix32 Rotation(float radians)
		{
			var cs = Vector2.CosSin(radians);
			return new Matrix32(new Vector2(cs.X, cs.Y), new Vector2(-cs.Y, cs.X), Vector2.Zero);
		}
		/// <summary>
		/// Exact here, like the other rough forms in this stub.
		/// </summary>
		public static Matrix32 RotationRough(float radians) => Rotation(radians);

		/// <summary>Scales and rotates around center, then moves by translation.</summary>
		public static Matrix32 Transformation(Vector2 center, Vector2 scaling, float rotation, Vector2 translation)
		{
			var cs = Vector2.CosSin(rotation);
			var m = new Matrix32(new Vector2(scaling.X * cs.X, scaling.X * cs.Y), new Vector2(-scaling.Y * cs.Y, scaling.Y * cs.X), Vector2.Zero);
			m.T = translation - m.TransformVector(center) + center;
			return m;
		}
		public static Matrix32 TransformationRough(Vector2 center, Vector2 scaling, float rotation, Vector2 translation) =>
			Transformation(center, scaling, rotation, translation);

		public float CalcDeterminant() => U.X * V.Y - U.Y * V.X;

		/// <summary>Splits the matrix into translation, rotation (degrees) and scale.</summary>
		public Transform2 ToTransform2()
		{
			var scaleX = U.Length;
			var scaleY = CalcDeterminant() / (scaleX == 0 ? 1 : scaleX);
			return new Transform2 {
				Translation = T,
				Rotation = (float)Math.Atan2(U.Y, U.X) * Mathf.RadToDeg,
				Scale = new Vector2(scaleX, scaleY),
			};
		}

		public Matrix32 CalcInversed()
		{
			var d = CalcDeterminant();
			if (d == 0)
				return Identity;
			var u = new Vector2(V.Y / d, -U.Y / d);
			var v = new Vector2(-V.X / d, U.X / d);
			var t = new Vector2(-(T.X * u.X + T.Y * v.X), -(T.X * u.Y + T.Y * v.Y));
			return new Matrix32(u, v, t);
		}

		public Vector2 TransformVector(Vector2 a) => new Vector2(a.X * U.X + a.Y * V.X + T.X, a.X * U.Y + a.Y * V.Y + T.Y);
		public Vector2 TransformVector(float x, float y) => TransformVector(new Vector2(x, y));

		/// <summary>a * b applies a first, then b.</summary>
		public static Matrix32 operator *(Matrix32 a, Matrix32 b) => new Matrix32(
			new Vector2(a.U.X * b.U.X + a.U.Y * b.V.X, a.U.X * b.U.Y + a.U.Y * b.V.Y),
			new Vector2(a.V.X * b.U.X + a.V.Y * b.V.X, a.V.X * b.U.Y + a.V.Y * b.V.Y),
			new Vector2(a.T.X * b.U.X + a.T.Y * b.V.X + b.T.X, a.T.X * b.U.Y + a.T.Y * b.V.Y + b.T.Y));
		public static Vector2 operator *(Vector2 a, Matrix32 m) => m.TransformVector(a);
		public static Vector2 operator *(Matrix32 m, Vector2 a) => m.TransformVector(a);
		public static bool operator ==(Matrix32 a, Matrix32 b) => a.U == b.U && a.V == b.V && a.T == b.T;
		public static bool operator !=(Matrix32 a, Matrix32 b) => !(a == b);

		public bool Equals(Matrix32 other) => this == other;
		public override bool Equals(object obj) => obj is Matrix32 m && this == m;
		public override int GetHashCode() => U.GetHashCode() ^ V.GetHashCode() * 7 ^ T.GetHashCode() * 13;
	}

	public struct Transform2
	{
		public Vector2 Translation;
		public float Rotation;
		public Vector2 Scale;
	}

	public static class DeviceOrientationExtensions
	{
		public static bool IsPortrait(this DeviceOrientation orientation) =>
			orientation == DeviceOrientation.Portrait || orientation == DeviceOrientation.PortraitUpsideDown;
	}

	public struct Rectangle : IEquatable<Rectangle>
	{
		[YuzuMember]
		public Vector2 A;
		[YuzuMember]
		public Vector2 B;

		public static readonly Rectangle Empty = new Rectangle();

		public Rectangle(float left, float top, float right, float bottom) { A = new Vector2(left, top); B = new Vector2(right, bottom); }
		public Rectangle(Vector2 a, Vector2 b) { A = a; B = b; }

		public float Left { get => A.X; set => A.X = value; }
		public float Top { get => A.Y; set => A.Y = value; }
		public float Right { get => B.X; set => B.X = value; }
		public float Bottom { get => B.Y; set => B.Y = value; }
		public float Width { get => B.X - A.X; set => B.X = A.X + value; }
		public float Height { get => B.Y - A.Y; set => B.Y = A.Y + value; }
		public Vector2 Size => B - A;
		public Vector2 Center => (A + B) / 2;

		public bool Contains(Vector2 p) => p.X >= A.X && p.Y >= A.Y && p.X < B.X && p.Y < B.Y;

		public Rectangle Normalized => new Rectangle(Vector2.Min(A, B), Vector2.Max(A, B));

		public static Rectangle Intersect(Rectangle a, Rectangle b)
		{
			var r = new Rectangle(Vector2.Max(a.A, b.A), Vector2.Min(a.B, b.B));
			return r.Width < 0 || r.Height < 0 ? Empty : r;
		}

		public static Rectangle Bounds(Rectangle a, Rectangle b) => new Rectangle(Vector2.Min(a.A, b.A), Vector2.Max(a.B, b.B));

		public Rectangle IncludingPoint(Vector2 p) => new Rectangle(Vector2.Min(A, p), Vector2.Max(B, p));

		public Rectangle Transform(Matrix32 m)
		{
			var r = new Rectangle(m.TransformVector(A), m.TransformVector(A));
			r = r.IncludingPoint(m.TransformVector(B));
			r = r.IncludingPoint(m.TransformVector(new Vector2(A.X, B.Y)));
			return r.IncludingPoint(m.TransformVector(new Vector2(B.X, A.Y)));
		}

		public static explicit operator IntRectangle(Rectangle r) => new IntRectangle((IntVector2)r.A, (IntVector2)r.B);
		public static bool operator ==(Rectangle a, Rectangle b) => a.A == b.A && a.B == b.B;
		public static bool operator !=(Rectangle a, Rectangle b) => !(a == b);
		public bool Equals(Rectangle other) => this == other;
		public override bool Equals(object obj) => obj is Rectangle r && this == r;
		public override int GetHashCode() => A.GetHashCode() ^ B.GetHashCode() * 7;
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}, {3}", A.X, A.Y, B.X, B.Y);
	}

	public struct IntRectangle : IEquatable<IntRectangle>
	{
		[YuzuMember]
		public IntVector2 A;
		[YuzuMember]
		public IntVector2 B;

		public static readonly IntRectangle Empty = new IntRectangle();

		public IntRectangle(int left, int top, int right, int bottom) { A = new IntVector2(left, top); B = new IntVector2(right, bottom); }
		public IntRectangle(IntVector2 a, IntVector2 b) { A = a; B = b; }

		public int Left { get => A.X; set => A.X = value; }
		public int Top { get => A.Y; set => A.Y = value; }
		public int Right { get => B.X; set => B.X = value; }
		public int Bottom { get => B.Y; set => B.Y = value; }
		public int Width => B.X - A.X;
		public int Height => B.Y - A.Y;
		public IntVector2 Size => B - A;

		public bool Contains(IntVector2 p) => p.X >= A.X && p.Y >= A.Y && p.X < B.X && p.Y < B.Y;

		public static explicit operator Rectangle(IntRectangle r) => new Rectangle((Vector2)r.A, (Vector2)r.B);
		public static bool operator ==(IntRectangle a, IntRectangle b) => a.A == b.A && a.B == b.B;
		public static bool operator !=(IntRectangle a, IntRectangle b) => !(a == b);
		public bool Equals(IntRectangle other) => this == other;
		public override bool Equals(object obj) => obj is IntRectangle r && this == r;
		public override int GetHashCode() => A.GetHashCode() ^ B.GetHashCode() * 7;
	}

	public struct Size : IEquatable<Size>
	{
		[YuzuMember]
		public int Width;
		[YuzuMember]
		public int Height;

		public Size(int width, int height) { Width = width; Height = height; }

		public static implicit operator Vector2(Size s) => new Vector2(s.Width, s.Height);
		public static explicit operator IntVector2(Size s) => new IntVector2(s.Width, s.Height);
		public static bool operator ==(Size a, Size b) => a.Width == b.Width && a.Height == b.Height;
		public static bool operator !=(Size a, Size b) => !(a == b);
		public bool Equals(Size other) => this == other;
		public override bool Equals(object obj) => obj is Size s && this == s;
		public override int GetHashCode() => Width * 397 ^ Height;
		public override string ToString() => Width + "x" + Height;
	}

	/// <summary>Number helpers called as extension methods (x.Clamp(a, b), x.Round(), ...).</summary>
	public static class NumericExtensions
	{
		public static int Round(this float x) => (int)Math.Round(x);
		public static int Round(this double x) => (int)Math.Round(x);
		public static int Ceiling(this float x) => (int)Math.Ceiling(x);
		public static int Floor(this float x) => (int)Math.Floor(x);
		/// <summary>The largest multiple of step not above x.</summary>
		public static int FloorTo(this float x, int step) => (int)Math.Floor(x / step) * step;
		public static float Abs(this float x) => Math.Abs(x);
		public static int Abs(this int x) => Math.Abs(x);
		public static int Sign(this float x) => Math.Sign(x);
		public static int Sign(this int x) => Math.Sign(x);
		public static float Sqr(this float x) => x * x;
		public static float Sqrt(this float x) => (float)Math.Sqrt(x);
		public static bool IsNaN(this float x) => float.IsNaN(x);
		public static float Clamp(this float x, float min, float max) => Mathf.Clamp(x, min, max);
		public static int Clamp(this int x, int min, int max) => Mathf.Clamp(x, min, max);
		public static double Clamp(this double x, double min, double max) => Mathf.Clamp(x, min, max);
		public static float Max(this float x, float y) => Math.Max(x, y);
		public static int Max(this int x, int y) => Math.Max(x, y);
		public static float Min(this float x, float y) => Math.Min(x, y);
		public static int Min(this int x, int y) => Math.Min(x, y);
		public static float Wrap(this float x, float min, float max) => Mathf.Wrap(x, min, max);
		public static int Wrap(this int x, int min, int max) => Mathf.Wrap(x, min, max);
		public static IntVector2 Sign(this IntVector2 v) => new IntVector2(Math.Sign(v.X), Math.Sign(v.Y));
	}

	public static class Mathf
	{
		public const float Pi = (float)Math.PI;
		public const float TwoPi = (float)(2 * Math.PI);
		public const float HalfPi = (float)(Math.PI / 2);
		public const float DegToRad = Pi / 180;
		public const float RadToDeg = 180 / Pi;
		public const float ZeroTolerance = 1e-6f;

		public static Random RandomGenerator = new Random();

		public static float Max(float a, float b) => Math.Max(a, b);
		public static int Max(int a, int b) => Math.Max(a, b);
		public static float Min(float a, float b) => Math.Min(a, b);
		public static int Min(int a, int b) => Math.Min(a, b);
		public static float Abs(float a) => Math.Abs(a);
		public static int Abs(int a) => Math.Abs(a);
		public static int Sign(float a) => Math.Sign(a);
		public static int Sign(int a) => Math.Sign(a);
		public static float Sqr(float a) => a * a;
		public static float Sqrt(float a) => (float)Math.Sqrt(a);
		public static float Pow(float a, float b) => (float)Math.Pow(a, b);
		public static float Log(float a) => (float)Math.Log(a);
		public static float Sin(float a) => (float)Math.Sin(a);
		public static float Cos(float a) => (float)Math.Cos(a);
		public static float Atan2(Vector2 v) => (float)Math.Atan2(v.Y, v.X);
		public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
		public static float Clamp(float v, float min, float max) => v < min ? min : v > max ? max : v;
		public static int Clamp(int v, int min, int max) => v < min ? min : v > max ? max : v;
		public static double Clamp(double v, double min, double max) => v < min ? min : v > max ? max : v;
		public static Vector2 Clamp(Vector2 v, Vector2 min, Vector2 max) => new Vector2(Clamp(v.X, min.X, max.X), Clamp(v.Y, min.Y, max.Y));
		public static float Lerp(float t, float a, float b) => a + (b - a) * t;
		public static Vector2 Lerp(float t, Vector2 a, Vector2 b) => Vector2.Lerp(t, a, b);
		public static float Wrap(float v, float min, float max)
		{
			var range = max - min;
			if (range <= 0) return min;
			var r = (v - min) % range;
			return (r < 0 ? r + range : r) + min;
		}
		public static int Wrap(int v, int min, int max)
		{
			var range = max - min + 1;
			var r = (v - min) % range;
			return (r < 0 ? r + range : r) + min;
		}
		public static float Wrap360(float degrees) => Wrap(degrees, 0, 360);
		public static bool RandomBool() => RandomGenerator.Next(2) == 0;
		public static int RandomInt(int min, int max) => RandomGenerator.Next(min, max + 1);
		public static int RandomInt(int max) => RandomGenerator.Next(max);
		public static int RandomInt(System.Random rng, int max) => rng.Next(max);
		public static int RandomInt(System.Random rng, int min, int max) => rng.Next(min, max + 1);
		public static float RandomFloat(System.Random rng) => (float)rng.NextDouble();
		public static float RandomFloat() => (float)RandomGenerator.NextDouble();
		public static float RandomFloat(float min, float max) => min + (max - min) * RandomFloat();
		public static float RandomFloat(Random rng, float min, float max) => min + (max - min) * (float)rng.NextDouble();
		public static double RandomDouble() => RandomGenerator.NextDouble();
		public static double RandomDouble(double min, double max) => min + (max - min) * RandomGenerator.NextDouble();
		public static Vector2 CatmullRomSpline(float t, Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3)
		{
			var t2 = t * t;
			var t3 = t2 * t;
			return ((p1 * 2) + (p2 - p0) * t + (p0 * 2 - p1 * 5 + p2 * 4 - p3) * t2 + (p1 * 3 - p0 - p2 * 3 + p3) * t3) * 0.5f;
		}
	}
}
