namespace CustomCode {

	/// <summary>
	/// The custom resources plugin. It has nothing to load before use, so it is ready at once.
	/// </summary>
	public static class CustomResourcesManager
	{
		public static void isInitPlugin(EmptyEventHandler callback)
		{
			callback();
		}
	}
}
