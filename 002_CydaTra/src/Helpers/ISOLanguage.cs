/*
 * Keeps a cached list of languages built from the keys of Blueprint.supportedLanguages, each
 * normalized through CultureInfo. Lookups by code fall back from a hyphenated code to its first
 * segment, and they return null until iOSLanguages has filled the cache. Equality uses IsoCode
 * only.
 */
using NORSANEX;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CydaTra.Helpers
{
    public class ISOLanguage : IEquatable<ISOLanguage>
    {

        static List<ISOLanguage> __iOSLanguages;

        /// <summary>
        /// Tries an exact match first; if there is none and the code contains a hyphen, it retries
        /// with the text before the first hyphen. For example, "pt-BR" with only "pt" cached
        /// returns "pt", and "zh-Hans-CN" retries as "zh".
        /// </summary>
        public static ISOLanguage GetiOSLanguage(string isoCode)
        {
            var language = __iOSLanguages?.Find(l => l.IsoCode == isoCode);
            if (language != null || !isoCode.Contains("-"))
                return language;
            isoCode = isoCode.Split('-').First();
            language = __iOSLanguages?.Find(l => l.IsoCode == isoCode);
            return language;
        }

        public static ISOLanguage CurrentiOSLanguage()
        {
            // A name such as "de-AT" already falls back to "de" inside GetiOSLanguage, and the
            // second lookup uses the culture's own two-letter language code.
            var lang = GetiOSLanguage(CultureInfo.CurrentCulture.Name);
            if (lang == null)
                lang = GetiOSLanguage(CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
            return lang;
        }

        private ISOLanguage(string isoCode, string name)
        {
            this.IsoCode = isoCode;
            this.Name = name;
        }

        public string IsoCode { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// Keys that CultureInfo rejects are skipped silently. IsoCode stores CultureInfo's
        /// normalized name, so lookups must use that form, and DisplayName is fixed by the UI
        /// culture at the first call.
        /// </summary>
        public static List<ISOLanguage> iOSLanguages()
        {
            if (__iOSLanguages != null)
                return __iOSLanguages;
            __iOSLanguages = new List<ISOLanguage>();
            var languages = Blueprint.supportedLanguages();
            foreach (var language in languages)
            {
                try
                {
                    CultureInfo info = new CultureInfo(language.Key, true);
                    __iOSLanguages.Add(new ISOLanguage(info.Name, info.DisplayName));
                }
                catch
                {
                }
            }

            return __iOSLanguages;
        }

        public bool Equals(ISOLanguage other)
        {
            return other?.IsoCode == this.IsoCode;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ISOLanguage))
                return false;
            return this.Equals((ISOLanguage)obj);
        }

        public override int GetHashCode()
        {
            return this.IsoCode.GetHashCode();
        }
    }
}
