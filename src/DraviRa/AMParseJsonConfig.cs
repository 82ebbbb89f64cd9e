using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace DraviRa {
	/// <summary>
	/// Reads each config file of StreamingAssets once (ProjectInfo.json, BuildParams.json); every
	/// parser takes its values from that one reading. Waiting callers are called back once both are
	/// parsed.
	/// </summary>
	public static class AMParseJsonConfig
	{
		static readonly JObject[] files = new JObject[2];
		static AMProjectInfo projectInfo;
		static AMBuildParams buildParams;
		static FenriVo.EmptyEventHandler parseEnd;

		public static JObject Read(TypeJson type)
		{
			if (files[(int)type] == null)
			{
				JObject json = JObject.Parse(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, type + ".json")));
				files[(int)type] = json;
				if (type == TypeJson.ProjectInfo)
				{
					projectInfo = json.ToObject<AMProjectInfo>();
					Fill(typeof(ProjectSettings), json);
					ProjectSettings._loaded = true;
				}
				else
				{
					buildParams = json.ToObject<AMBuildParams>();
				}
				if (projectInfo != null && buildParams != null && parseEnd != null)
				{
					FenriVo.EmptyEventHandler callback = parseEnd;
					parseEnd = null;
					callback();
				}
			}
			return files[(int)type];
		}

		/// <summary>
		/// Sets each static field of the holder that the file names.
		/// </summary>
		public static void Fill(Type holder, JObject json)
		{
			foreach (FieldInfo field in holder.GetFields(BindingFlags.Static | BindingFlags.Public))
			{
				if (json[field.Name] != null)
					field.SetValue(null, json[field.Name].ToObject(field.FieldType));
			}
		}

		public static void isParseEnd(FenriVo.EmptyEventHandler callback)
		{
			if (projectInfo != null && buildParams != null)
				callback();
			else
				parseEnd += callback;
		}

		public static AMProjectInfo GetAMProjectInfo()
		{
			return projectInfo;
		}

		public static AMBuildParams GetAMBuildParams()
		{
			return buildParams;
		}
	}
}
