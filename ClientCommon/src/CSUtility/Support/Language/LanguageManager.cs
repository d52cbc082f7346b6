/*
 * The game's texts by id in the current language, read from Language/<language>.dic under the
 * content folder (a ConcurentObjManager file of id and text).
 */
using System;

namespace CSUtility.Support.Language
{
    public class LanguageManager
    {
        static LanguageManager smInstance = new LanguageManager();
        public static LanguageManager Instance
        {
            get { return smInstance; }
        }

        ConcurentObjManager<UInt64, string> mTexts = new ConcurentObjManager<UInt64, string>();
        string mCurrentLanguage = "";

        /// <summary>
        /// Setting it loads that language's texts.
        /// </summary>
        public string CurrentLanguage
        {
            get { return mCurrentLanguage; }
            set
            {
                mCurrentLanguage = value ?? "";
                mTexts.Clear();
                mTexts.LoadXML(IFileManager.Instance._GetAbsPathFromRelativePath("Language/" + mCurrentLanguage + ".dic"));
            }
        }

        /// <summary>
        /// The text of id; defaultText when the language has none.
        /// </summary>
        public string Translate(UInt64 id, string defaultText = "")
        {
            return mTexts[id] ?? defaultText;
        }
    }
}
