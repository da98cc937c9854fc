/*
 * Builds one shared shader program that blurs a texture along a single direction and multiplies
 * the result by the vertex color. GetInstance creates the program on its first call. The fragment
 * shader takes nine samples along dir, spaced radius / resolution apart.
 */
namespace Match
{
	public class BlurShaderProgram : Lime.ShaderProgram
	{
		static BlurShaderProgram instance;

		public static BlurShaderProgram GetInstance()
		{
			if (instance == null) {
				instance = new BlurShaderProgram();
			}
			return instance;
		}

		/// <summary>
		/// The constructor is private, so GetInstance is the only way to obtain an instance.
		/// </summary>
		BlurShaderProgram() : base(CreateShaders(), Lime.ShaderPrograms.Attributes.GetLocations(), Lime.ShaderPrograms.GetSamplers())
		{
		}

		/// <summary>
		/// Any '$' in the source text becomes '#' before the shader is compiled.
		/// </summary>
		static Lime.Shader[] CreateShaders()
		{
			return new Lime.Shader[]
			{
				new Lime.VertexShader(vertexShaderText.Replace('$', '#')),
				new Lime.FragmentShader(fragmentShaderText.Replace('$', '#'))
			};
		}

		static readonly string vertexShaderText = @"
				attribute vec4 inPos;
				attribute vec4 inColor;
				attribute vec2 inTexCoords1;

				uniform mat4 matProjection;

				varying lowp vec4 color;
				varying lowp vec2 texCoords1;

				void main()
				{
					gl_Position = matProjection * inPos;
					color = inColor;
					texCoords1 = inTexCoords1;
				}
				";

		/// <summary>
		/// Sample offsets step by blur times dir, so dir (1,0) blurs horizontally and (0,1) blurs
		/// vertically. The weights mirror around the center tap and sum to 1 (2 × 0.3864864865 +
		/// 0.2270270270), so uniform regions keep their brightness.
		/// </summary>
		static readonly string fragmentShaderText = @"
				varying lowp vec4 color;
				varying lowp vec2 texCoords1;

				uniform lowp sampler2D tex1;
				uniform lowp float resolution;
				uniform lowp float radius;
				uniform lowp vec2 dir;

				void main() {
					lowp vec4 sum = vec4(0.0);
					lowp vec2 tc = texCoords1;
					lowp float  blur = radius / resolution;
					lowp float  hstep = dir.x;
					lowp float  vstep = dir.y;

					sum += texture2D(tex1, vec2(tc.x - 4.0*blur*hstep, tc.y - 4.0*blur*vstep)) * 0.0162162162;
					sum += texture2D(tex1, vec2(tc.x - 3.0*blur*hstep, tc.y - 3.0*blur*vstep)) * 0.0540540541;
					sum += texture2D(tex1, vec2(tc.x - 2.0*blur*hstep, tc.y - 2.0*blur*vstep)) * 0.1216216216;
					sum += texture2D(tex1, vec2(tc.x - 1.0*blur*hstep, tc.y - 1.0*blur*vstep)) * 0.1945945946;
	
					sum += texture2D(tex1, vec2(tc.x, tc.y)) * 0.2270270270;
	
					sum += texture2D(tex1, vec2(tc.x + 1.0*blur*hstep, tc.y + 1.0*blur*vstep)) * 0.1945945946;
					sum += texture2D(tex1, vec2(tc.x + 2.0*blur*hstep, tc.y + 2.0*blur*vstep)) * 0.1216216216;
					sum += texture2D(tex1, vec2(tc.x + 3.0*blur*hstep, tc.y + 3.0*blur*vstep)) * 0.0540540541;
					sum += texture2D(tex1, vec2(tc.x + 4.0*blur*hstep, tc.y + 4.0*blur*vstep)) * 0.0162162162;

					gl_FragColor = color * sum;
				}
				";
	}// class BlurShaderProgram

}// namespace Match
