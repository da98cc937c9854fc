// Stand-in for more of Lime's node kinds (Lime engine): meshes, bones, nine-grids, movies,
// particles, text styles and image combiners as plain nodes; nothing is drawn or simulated.
using System.Collections.Generic;

namespace Lime
{
	public class DistortionMesh : Widget
	{
		public int NumCols = 2;
		public int NumRows = 2;
	}

	public class DistortionMeshPoint : Node
	{
		public Vector2 Position;
		public Color4 Color = Color4.White;
		public Vector2 UV;
		public Vector2 Offset;
	}

	public class Bone : Node
	{
		public Vector2 Position;
		public float Rotation;
		public float Length;
		public int Index;
		public int BaseIndex;
	}

	public class NineGrid : Widget
	{
		ITexture texture;
		public float LeftOffset;
		public float RightOffset;
		public float TopOffset;
		public float BottomOffset;

		protected override ITexture GetTexture() => texture;
		protected override void SetTexture(ITexture value) => texture = value;
	}

	public class Movie : Widget
	{
		public string Path;
		public bool Looped;
		public bool IsPlaying { get; private set; }

		public void Play() => IsPlaying = false;
		public void Stop() => IsPlaying = false;
	}

	/// <summary>Emits nothing here; GloballyEnabled switches every emitter.</summary>
	public class ParticleEmitter : Widget
	{
		public static bool GloballyEnabled = true;
		public int Number;
		public bool ImmortalParticles;
	}

	public class ParticleModifier : Node
	{
		public Vector2 Scale = Vector2.One;
		public Color4 Color = Color4.White;
	}

	public class ParticlesMagnet : Widget
	{
		public float Strength;
	}

	public class TextStyle : Node
	{
		public float Size = 15;
		public float SpaceAfter;
		public ITexture ImageTexture;
		public Color4 TextColor = Color4.White;
		public SerializableFont Font = new SerializableFont();
		public bool Bold;
	}

	/// <summary>Combines the two images next to it into one; nothing is drawn here.</summary>
	public class ImageCombiner : Node
	{
		public bool Enabled = true;
		public Blending Blending;
		public IMaterial CustomMaterial;
	}

	public class DropDownList : Widget
	{
		public class Item
		{
			public string Text;
			public object Value;
			public Item(string text, object value = null) { Text = text; Value = value; }
		}

		public readonly List<Item> Items = new List<Item>();
		int index = -1;
		public event System.Action Changed;

		public int Index {
			get => index;
			set { index = value; Changed?.Invoke(); }
		}

		public override string Text {
			get => index >= 0 && index < Items.Count ? Items[index].Text : null;
			set => Index = Items.FindIndex(i => i.Text == value);
		}
	}

	/// <summary>Drops textures nobody holds; there is no GPU memory here.</summary>
	public class TexturePool
	{
		public static readonly TexturePool Instance = new TexturePool();
		public static event System.Action<string> TextureMissing;

		internal static void RaiseTextureMissing(string path) => TextureMissing?.Invoke(path);
		public void DiscardTexturesUnderPressure() { }
		public void DiscardAllTextures() { }
	}

	/// <summary>The texts of the current language, by key.</summary>
	public class LocalizationDictionary : Dictionary<string, string>
	{
		/// <summary>Reads "key=text" lines; a line without '=' is skipped.</summary>
		public void ReadFromStream(System.IO.Stream stream)
		{
			using (var reader = new System.IO.StreamReader(stream)) {
				string line;
				while ((line = reader.ReadLine()) != null) {
					var eq = line.IndexOf('=');
					if (eq > 0)
						this[line.Substring(0, eq)] = line.Substring(eq + 1).Replace("\\n", "\n");
				}
			}
		}
	}

	public static class Localization
	{
		public static LocalizationDictionary Dictionary = new LocalizationDictionary();

		public static string GetCurrentLanguage() => System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

		/// <summary>"[key]text" gives the dictionary's text for the key, or the text after the
		/// brackets when the key is not there; "[]text" is its own key; a string without a key is
		/// given back as it is.</summary>
		public static string Localize(this string text)
		{
			if (string.IsNullOrEmpty(text) || text[0] != '[')
				return text;
			var close = text.IndexOf(']');
			if (close < 0)
				return text;
			var key = close == 1 ? text.Substring(2) : text.Substring(1, close - 1);
			return Dictionary.TryGetValue(key, out var localized) ? localized : text.Substring(close + 1);
		}

		/// <summary>The localized text with the arguments put in its {0}, {1}, ...</summary>
		public static string Localize(this string text, params object[] args) => string.Format(Localize(text), args);

		/// <summary>A number as the current language writes it, with its thousands separators.</summary>
		public static string Localize(this int value) => value.ToString("N0", System.Globalization.CultureInfo.CurrentCulture);
	}
}
