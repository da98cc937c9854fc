/*
 * Provides one shared GLSL program that draws a texture masked by a second texture and adds a
 * directional highlight taken from that mask. The vertex stage passes through position, colour and
 * both UV sets; the fragment stage reads the uniforms that DesertMaterial supplies.
 */
using Lime;

namespace Match.Source.Game.DesertRenderer
{
    class DesertShaderProgram : ShaderProgram
    {
		public static float DefaultRadius = 3.56f;
		public static float DefaultR1 = .11f;
		public static float DefaultR2 = -0.08f;
		public static float DefaultGradientDistance = 64.62f;
		public static float DefaultDirection = 252;
		public static float DefaultIntensity = 1.17f;
		public static Color4 DefaultHighlightColor = new Color4(251, 212, 160, 255);

		private static DesertShaderProgram instance;

		/// <summary>
		/// Built on first access and reused after that.
		/// </summary>
		public static DesertShaderProgram Instance
		{
			get
			{
				if (instance == null) {
					instance = new DesertShaderProgram();
				}

				return instance;
			}
		}

		public DesertShaderProgram()
			: base(CreateShaders(), ShaderPrograms.Attributes.GetLocations(), ShaderPrograms.GetSamplers())
		{
		}

		private readonly static string vertexShaderText = @"
				attribute vec4 inPos;
				attribute vec4 inColor;
				attribute vec2 inTexCoords1;
				attribute vec2 inTexCoords2;

				uniform mat4 matProjection;

				varying lowp vec4 color;
				varying lowp vec2 texCoords1;
				varying lowp vec2 texCoords2;

				void main()
				{
					gl_Position = matProjection * inPos;
					color = inColor;
					texCoords1 = inTexCoords1;
					texCoords2 = inTexCoords2;
				}
				";

		/// <summary>
		/// hm is the mask alpha sampled at two offsets along -dir, scaled by radius / 100 and by r1
		/// or r2 (the second also stretched in x by intensity), minus one another. The base colour
		/// is blended toward highlightColor by hm and then multiplied by the mask.
		/// </summary>
		private readonly static string fragmentShaderText = @"
				varying lowp vec4 color;
				varying lowp vec2 texCoords1;
				varying lowp vec2 texCoords2;

				uniform lowp sampler2D tex1;
				uniform lowp sampler2D tex2;
				uniform lowp float radius;
				uniform lowp vec2 dir;
				uniform lowp float intensity;
				uniform lowp vec3 highlightColor;
				uniform lowp float r1;
				uniform lowp float r2;

				lowp float LookUpTex(lowp float radiusScale, lowp float xShift)
				{
					lowp vec2 shift = -dir * radius * 0.01 * vec2(xShift, 1.);
					return texture2D(tex2, texCoords2 + shift * radiusScale).a;
				}

				void main() {
					lowp vec4 c = texture2D(tex1, texCoords1);
					lowp vec4 mask = texture2D(tex2, texCoords2);

					lowp float hm;
					hm = LookUpTex(r1, 1.) - LookUpTex(r2, intensity);

					gl_FragColor = mix(c, vec4(highlightColor, c.a), hm) * mask;
				}
				";

		/// <summary>
		/// Wraps the two source strings as the vertex and fragment stages passed to the base
		/// constructor.
		/// </summary>
		private static Shader[] CreateShaders()
		{
			return new Shader[]{
				new VertexShader(vertexShaderText.Replace('$', '#')),
				new FragmentShader(fragmentShaderText.Replace('$', '#')),
			};
		}
	}
}
