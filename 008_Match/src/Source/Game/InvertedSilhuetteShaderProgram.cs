/*
 * Provides one shared GLSL program that draws the first texture with its alpha multiplied by one
 * minus the second texture's alpha, so it cuts the mask's silhouette out of the image. RGB is left
 * unchanged.
 */
using Lime;

namespace Match.Source.Game
{
	public class InvertedSilhuetteShaderProgram : ShaderProgram
	{
		readonly static string vertexShaderText = @"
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

		readonly static string fragmentShaderText = @"
				varying lowp vec4 color;
				varying lowp vec2 texCoords1;
				varying lowp vec2 texCoords2;

				uniform lowp sampler2D tex1;
				uniform lowp sampler2D tex2;

				void main() {
					lowp vec4 c = texture2D(tex1, texCoords1);
					lowp vec4 mask = texture2D(tex2, texCoords2);

					gl_FragColor = c * vec4(vec3(1.), 1. - mask.a);
				}
				";

		/// <summary>
		/// Created lazily on first access and reused for every material.
		/// </summary>
		private static InvertedSilhuetteShaderProgram instance;

		public static InvertedSilhuetteShaderProgram Instance
		{
			get
			{
				if (instance == null) {
					instance = new InvertedSilhuetteShaderProgram();
				}

				return instance;
			}
		}

		/// <summary>
		/// Private, so the program is reached only through Instance.
		/// </summary>
		private InvertedSilhuetteShaderProgram() :
			base(CreateShaders(), ShaderPrograms.Attributes.GetLocations(), ShaderPrograms.GetSamplers())
		{
		}

		static Shader[] CreateShaders()
		{
			return new Shader[]{
				new VertexShader(vertexShaderText.Replace('$', '#')), new FragmentShader(fragmentShaderText.Replace('$', '#')),
			};
		}
	}
}
