namespace DraviRa {
	/// <summary>
	/// The project info config as the start scene reads it.
	/// </summary>
	public class AMProjectInfo
	{
		public string[] availableLanguages;
	}
}
