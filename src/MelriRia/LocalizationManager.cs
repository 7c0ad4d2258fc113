/*
 * Wraps the SmartLocalization LanguageManager singleton behind a lazily created single instance,
 * so callers go through sharedManager. Each method forwards straight to LanguageManager.Instance,
 * and the class keeps no state besides that instance.
 */
using UnityEngine;
using SmartLocalization;

namespace MelriRia
{
    public class LocalizationManager
    {
        static LocalizationManager instance;

        private LocalizationManager() { }
        /// <summary>
        /// Created on first read; the private constructor leaves this as the only way to get an
        /// instance.
        /// </summary>
        public static LocalizationManager sharedManager
        {
            get
            {
                if (instance == null)
                {
                    instance = new LocalizationManager();
                }
                return instance;
            }
        }

        //smart localization functions
        public string GetTextValue(string rootLanguageText)
        {
            return LanguageManager.Instance.GetTextValue(rootLanguageText);
        }

        public bool IsLanguageSupported(string LanguageCode)
        {
            return LanguageManager.Instance.IsLanguageSupported(LanguageCode);
        }
        public string LoadedLanguage
        {
            get
            {
                return LanguageManager.Instance.LoadedLanguage;
            }
        }

        /// <summary>
        /// Switches the language that LanguageManager has loaded, so later GetTextValue and
        /// LoadedLanguage results reflect it.
        /// </summary>
        public void ChangeLanguage(string LanguageCode)
        {
            LanguageManager.Instance.ChangeLanguage(LanguageCode);
        }
        public string GetSystemLanguageEnglishName()
        {
            return LanguageManager.Instance.GetSystemLanguageEnglishName();
        }
    }
}
