/*
 * Three data directory kinds, Documents, Library and Cache, numbered zero to two.
 */
namespace Match
{
	public enum DataDirectoryType
	{
		Documents,
		Library,
		Cache
	}
}
