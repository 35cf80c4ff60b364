/*
 * Builds and caches a country list from the specific cultures that .NET knows, identified by
 * two-letter ISO region code, and finds the user's current country through the Windows GeoID API,
 * falling back to RegionInfo.CurrentRegion. GetCountry searches only that cache, so it returns
 * null until AllCountries has run. Equality and hashing use only IsoCode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace CydaTra.Helpers
{
    public class ISOCountry : IEquatable<ISOCountry>
    {
        /// <summary>
        /// Null until AllCountries fills it, after which the same list instance is returned.
        /// </summary>
        static List<ISOCountry> __allCountries;

        enum GeoClass
        {
            Nation = 16,
            Region = 14
        }

        [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern int GetUserGeoID(GeoClass geoClass);
        [DllImport("kernel32.dll")]
        static extern int GetUserDefaultLCID();
        [DllImport("kernel32.dll")]
        static extern int GetGeoInfo(int geoid, int geoType, StringBuilder lpGeoData,
            int cchData, int langid);

        /// <summary>
        /// An exact, case-sensitive match; returns null when no code matches or the cache is empty.
        /// </summary>
        public static ISOCountry GetCountry(string isoCode)
        {
            return __allCountries?.Find(c => c.IsoCode == isoCode);
        }

        private ISOCountry(string isoCode, string name)
        {
            this.IsoCode = isoCode;
            this.Name = name;
        }

        public string IsoCode { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// Each culture is mapped to a RegionInfo, first by LCID and then by name if the LCID is
        /// rejected; cultures that fail both ways are skipped. The HashSet removes duplicates by
        /// RegionInfo equality, so en-US and es-US give a single US entry. The result is unsorted.
        /// </summary>
        public static List<ISOCountry> AllCountries()
        {
            if (__allCountries != null)
                return __allCountries;
            __allCountries = new List<ISOCountry>();
            CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            HashSet<RegionInfo> countries = new HashSet<RegionInfo>();
            foreach (CultureInfo culture in cultures)
            {
                try
                {
                    RegionInfo info = new RegionInfo(culture.LCID);
                    if (info != null)
                    {
                        countries.Add(info);
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        RegionInfo regionByName = new RegionInfo(culture.Name);
                        if (regionByName != null)
                        {
                            countries.Add(regionByName);
                        }
                    } catch (Exception)
                    {
                        continue;
                    }
                }
            }

            foreach (RegionInfo country in countries)
            {
                if (country.TwoLetterISORegionName != null && country.DisplayName != null)
                    __allCountries.Add(new ISOCountry(country.TwoLetterISORegionName, country.DisplayName));
            }

            return __allCountries;
        }

        /// <summary>
        /// If RegionInfo rejects the GeoID-derived code, the process's current region is used
        /// instead. The result is a new instance and not the cached one, but it still compares
        /// equal by IsoCode.
        /// </summary>
        public static ISOCountry CurrentCountry()
        {
            RegionInfo userRegionInfo = null;
            try
            {
                userRegionInfo = new RegionInfo(ISOCountry.GetCurrentCountryISOCode());
            }
            catch
            {
                userRegionInfo = RegionInfo.CurrentRegion;
            }

            return new ISOCountry(userRegionInfo.TwoLetterISORegionName, userRegionInfo.DisplayName);
        }

        /// <summary>
        /// Returns whatever GetGeoInfo wrote into a 100-character buffer, trimmed; the call's
        /// return code is not checked, and CurrentCountry relies on RegionInfo to validate the
        /// text.
        /// </summary>
        private static string GetCurrentCountryISOCode()
        {
            int UserGeoId = GetUserGeoID(GeoClass.Nation);
            int UserLCID = GetUserDefaultLCID();
            StringBuilder geoData = new StringBuilder(100);
            GetGeoInfo(UserGeoId, 4, geoData, geoData.Capacity, UserLCID);

            return geoData.ToString().Trim();
        }

        public bool Equals(ISOCountry other)
        {
            // Uses IsoCode only, matching GetHashCode, so two instances with different display
            // names still compare equal.
            return other?.IsoCode == this.IsoCode;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ISOCountry))
                return false;
            return this.Equals((ISOCountry)obj);
        }

        public override int GetHashCode()
        {
            return this.IsoCode.GetHashCode();
        }
    }
}
