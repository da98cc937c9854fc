/*
 * Shader program that multiplies vertex color, the first texture and the second texture's RGB. The
 * second texture's alpha is forced to 1, so only the first texture and the vertex color set the
 * output alpha. Instance builds one shared program on first access and returns it afterwards.
 */
using Lime;

namespace Match
{
	public class TransitionMaskedFxProgram : ShaderProgram
	{
		private static TransitionMaskedFxProgram instance;
		public static TransitionMaskedFxProgram Instance
		{
			get
			{
				if (instance == null) {
					instance = new TransitionMaskedFxProgram();
				}
				return instance;
			}
		}

		public TransitionMaskedFxProgram() : base(GetShaders(), ShaderPrograms.Attributes.GetLocations(), ShaderPrograms.GetSamplers())
		{
		}

		private static Shader[] GetShaders()
		{
			return new Shader[] { 
				new VertexShader(VertexShaderSource),
				new FragmentShader(FragmentShaderSource)
			};
		}

		/// <summary>
		/// Projects each position and passes color and both texture coordinate sets through
		/// unchanged.
		/// </summary>
		private const string VertexShaderSource = @"
			attribute vec4 inPos;
			attribute vec4 inColor;
			attribute vec2 inTexCoords1;
			attribute vec2 inTexCoords2;
			varying lowp vec4 color;
			varying lowp vec2 texCoords1;
			varying lowp vec2 texCoords2;
			uniform mat4 matProjection;
			void main()
			{
				gl_Position = matProjection * inPos;
				color = inColor;
				texCoords1 = inTexCoords1;
				texCoords2 = inTexCoords2;
			}";

		/// <summary>
		/// Example: if the vertex alpha is 1 and the first texture's alpha is 0.5, the output alpha
		/// is 0.5 whatever the second texture holds.
		/// </summary>
		private const string FragmentShaderSource = @"
			varying lowp vec4 color;
			varying lowp vec2 texCoords1;
			varying lowp vec2 texCoords2;
			uniform lowp sampler2D tex1;
			uniform lowp sampler2D tex2;
			uniform lowp sampler2D tex1a;
			void main()
			{
				lowp vec4 t1 = texture2D(tex1, texCoords1);
				lowp vec4 t2 = vec4(texture2D(tex2, texCoords2).rgb, 1.0);
				gl_FragColor = color * t1 * t2;
			}";
	}
}
