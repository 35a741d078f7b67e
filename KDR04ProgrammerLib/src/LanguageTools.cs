using System;
using System.IO;
using System.Linq;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Class set application language and save this language to file
    /// </summary>
    public static class LanguageTools
    {
        /**
             * Method saves actual language of application.
             * 
             * @param - actual language of application
             */
        public static void saveLanguageSettings(Language language)
        {
            // The file holds one line with a two-letter code, "sk" or "en", under ApplicationData.
            StreamWriter writer;
            try
            {
                writer = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON\\language.dat");
                writer.WriteLine(getActLanguageTwoLetterISOLanguageName(language));
                writer.Close();
            }
            catch (DirectoryNotFoundException)
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON\\");
                writer = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON\\language.dat");
                writer.WriteLine(getActLanguageTwoLetterISOLanguageName(language));
                writer.Close();
            }
        }

        /**
         * Method returns two-letter ISO language name for actual language
         * 
         * @param - actual language of application
         * @return - two-letter ISO language name for actual language
         */
        public static string getActLanguageTwoLetterISOLanguageName(Language language)
        {
            // Any language without its own case, None included, is saved as "en".
            switch (language)
            {
                case Language.Slovak:
                    return "sk";
                case Language.English:
                    return "en";
            }
            return "en";
        }

        /**
         * Method returns language - Language enum from two-letter ISO language name
         * 
         * @param - two-letter ISO language name
         * @return - language - Language enum
         */
        public static Language getActLanguageFromTwoLetterISOLanguageName(string twoLetterLanguage)
        {
            // The match is exact and case-sensitive. Unknown codes, extra whitespace or an empty
            // line give English, not None.
            switch (twoLetterLanguage)
            {
                case "sk":
                    return Language.Slovak;
                case "en":
                    return Language.English;
            }
            return Language.English;
        }

        /**
             * Method returns language which saved in file after work of application
             * was terminated
             * 
             * @return language which saved in file after work of application was
             *         terminated
             */
        public static Language loadLangugageSettings()
        {
            // Only a missing or unreadable file, or an empty one, gives None. Callers treat that
            // as the first start.
            try
            {
                String[] lines = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BRILETOR\\SSMON\\language.dat");
                if (lines.Length > 0)
                {
                    return getActLanguageFromTwoLetterISOLanguageName(lines[0]);  // language which saved in file after work of application was terminated
                }
                else
                {
                    return Language.None;  // language for first start of application
                }
            }
            catch   // FileNotFoundException or exception of reading
            {
                return Language.None;  // language for first start of application
            }
        }
    }
}
