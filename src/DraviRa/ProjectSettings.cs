/*
 * Holds settings in static fields: languages, resolutions, banner method and position,
 * orientation, and quality presets; _loaded starts false.
 */
using UnityEngine;

namespace DraviRa {
	internal static class ProjectSettings
	{
	    public static string[] availableLanguages;
	    public static string[] resolutions;
	    public static string bannerMethod;
	    public static banPos bannerPosition;
	    public static string orientation;
	    public static bool _loaded = false;

	    public static CustomQualitySetting[] customQualitySettings;
	    
	    /// <summary>
	    /// Each preset pairs a RAM figure with a quality level and a master texture limit.
	    /// </summary>
	    public struct CustomQualitySetting 
	    {
	        public int ram;
	        public int qualityLevel;
	        public int masterTextureLimit;
	    }

	    public struct banPos 
	    {
	        public string x;
	        public string y;
	    }
	}
}
