using Newtonsoft.Json;

namespace DraviRa {
	/// <summary>
	/// The build params config as the start scene reads it; build_type "test" marks a test build.
	/// </summary>
	public class AMBuildParams
	{
		[JsonProperty("has_banner")]
		public bool hasBanner;
		public string build_type;
		public string[] language;
	}
}
