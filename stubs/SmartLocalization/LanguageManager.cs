// Replacement for Smart Localization's LanguageManager, which no registry serves: it reads the project's
// language files (Languages/<code>.txt beside the program, one key=value a line) and starts in English.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SmartLocalization
{
	public class LanguageManager
	{
		static LanguageManager instance;
		static readonly string folder = Path.Combine(AppContext.BaseDirectory, "Languages");
		Dictionary<string, string> texts;

		LanguageManager()
		{
			ChangeLanguage("en");
		}

		public static LanguageManager Instance
		{
			get
			{
				if (instance == null) instance = new LanguageManager();
				return instance;
			}
		}

		public string LoadedLanguage { get; private set; }

		/// <summary>
		/// The loaded language's text for the key, or null where it has none.
		/// </summary>
		public string GetTextValue(string key)
		{
			string text;
			return texts.TryGetValue(key, out text) ? text : null;
		}

		public bool IsLanguageSupported(string languageCode)
		{
			return File.Exists(Path.Combine(folder, languageCode + ".txt"));
		}

		/// <summary>
		/// Loads that language's texts; an unsupported code leaves the loaded language as it is.
		/// </summary>
		public void ChangeLanguage(string languageCode)
		{
			if (!IsLanguageSupported(languageCode)) return;
			texts = new Dictionary<string, string>();
			foreach (var line in File.ReadAllLines(Path.Combine(folder, languageCode + ".txt")))
			{
				var split = line.IndexOf('=');
				if (split > 0) texts[line.Substring(0, split)] = line.Substring(split + 1);
			}
			LoadedLanguage = languageCode;
		}

		public string GetSystemLanguageEnglishName()
		{
			var culture = CultureInfo.CurrentUICulture;
			return (culture.IsNeutralCulture ? culture : culture.Parent).EnglishName;
		}
	}
}
