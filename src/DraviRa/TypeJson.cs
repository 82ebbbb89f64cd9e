/*
 * Names two values, ProjectInfo and BuildParams, for telling JSON content kinds apart.
 */
namespace DraviRa {
	public enum TypeJson
	{
	    ProjectInfo,
	    BuildParams,
	}
}
