/*
 * Three execution environments; QA is zero and so the default value.
 */
namespace Match
{
	public enum ExecutionEnvironment
	{
		QA,
		Stage,
		Production,
	}
}
