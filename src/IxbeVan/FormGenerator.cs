/*
 * Builds the Unity WWWForm posted for a placement request. CreateForm first calls FillStrings to
 * refresh static scene and device values, then adds them as POST fields along with placement data,
 * geo values from UserGeoData, a bundle identifier, the attempt count and a fixed "dtype" field.
 * Any exception while building is logged as a warning and turned into a null return, so callers
 * must handle null.
 */
namespace Calrovan.IxbeVan
{
    using IxbeVan.CalrovanPlacements;
    using UnityEngine;
    using Network;
    using Network.ResponseModels.ShortApi.CalrovanSettings;
    using System;
    using System.Globalization;

    /// <summary>
    /// Class generating /calrovan-req form
    /// </summary>
    internal static class FormGenerator
    {
        /// <summary>
        /// FillStrings overwrites these static fields on every call, and CreateForm reads them
        /// straight after, so they only carry values from one method to the other.
        /// </summary>
        private static string _sceneId = string.Empty;
        private static string _language = string.Empty;
        private static string _userAgent = string.Empty;
        private static string _operatingSystem = string.Empty;
        private static string _operatingSystemVersion = string.Empty;
        private static string _advertisingIdentifier = string.Empty;

        /// <summary>
        /// Filling inner strings
        /// </summary>
        private static void FillStrings(string sceneId)
        {
            _sceneId = sceneId;
            _advertisingIdentifier = CalrovanPreferences.Instance.IdFa;
            // Enum.GetName gives the member name, such as "German" for SystemLanguage.German, and
            // that name is the key looked up in LanguagesDictionary.
            var systemLanguage = Enum.GetName(typeof(SystemLanguage), Application.systemLanguage);
            var isLanguageSupported = !string.IsNullOrEmpty(systemLanguage) && LanguageClass.LanguagesDictionary.ContainsKey(systemLanguage);

            // A missing name or one absent from the dictionary falls back to "English". Indexing
            // on the next line still throws if "English" is not a key, and CreateForm turns that
            // into a null form.
            if (string.IsNullOrEmpty(systemLanguage) || !isLanguageSupported)
            {
                systemLanguage = "English";
            }

            _language = LanguageClass.LanguagesDictionary[systemLanguage];
            // ToString on the RuntimePlatform enum gives its member name, such as "Android" or
            // "IPhonePlayer".
            _operatingSystem = Application.platform.ToString();
            _operatingSystemVersion = SystemInfo.operatingSystem;
            _userAgent = UserAgent.Get;
        }

        /// <summary>
        /// Form creator
        /// </summary>
        internal static WWWForm CreateForm(CalrovanPlacementBase ao, int attempts, string sceneId)
        {
            try
            {
                var form = new WWWForm();
                FillStrings(sceneId);

                #region Add POST fields

                form.AddField(CalrovanPluginSettings.SspReqPlacementIdentifier, ao.PlacementId);
                form.AddField(CalrovanPluginSettings.SspReqPlacementType, ao.PlacementTypeString);
                form.AddField(CalrovanPluginSettings.SspReqSceneIdentifier, _sceneId);
                form.AddField(CalrovanPluginSettings.SspReqUserAgent, _userAgent);
                form.AddField(CalrovanPluginSettings.SspReqLanguage, _language);
                form.AddField(CalrovanPluginSettings.SspReqOperatingSystem, _operatingSystem);
                form.AddField(CalrovanPluginSettings.SspReqOperatingSystemVersion, _operatingSystemVersion);
                form.AddField(CalrovanPluginSettings.SspReqAdvertisingIdentifier, _advertisingIdentifier);
                form.AddField(CalrovanPluginSettings.SspReqGeoIp, UserGeoData.GeoIp);
                form.AddField(CalrovanPluginSettings.SspReqGeoCCode, UserGeoData.GeoCCode);
                form.AddField(CalrovanPluginSettings.SspReqGeoRegCode, UserGeoData.GeoRegCode);
                form.AddField(CalrovanPluginSettings.SspReqGeoLat, UserGeoData.GeoLat);
                form.AddField(CalrovanPluginSettings.SspReqGeoLon, UserGeoData.GeoLon);
                // The enum is cast to its integer value and formatted with the invariant culture,
                // so the digits never follow the device's locale.
                form.AddField(CalrovanPluginSettings.SspReqPlacementVersion, ((int)ao.PlacementVersion).ToString(CultureInfo.InvariantCulture));
                //Desktop players workaround: a generic package name is sent instead of the app identifier
                var isDesktopPlayer = Application.platform == RuntimePlatform.OSXPlayer 
                                      || Application.platform == RuntimePlatform.WindowsPlayer 
                                      || Application.platform == RuntimePlatform.LinuxPlayer;
                // Only the macOS, Windows and Linux standalone players send GenericPackageName;
                // every other platform sends Application.identifier.
                var bundleId = !isDesktopPlayer ? Application.identifier : CalrovanPreferences.Instance.GenericPackageName;

                if (isDesktopPlayer)
                {
                    CalrovanDebug.Log("Generic bundle string used for ad request", null);
                }

                form.AddField(CalrovanPluginSettings.SspReqBundleIdentifier, bundleId);
                
                // Sent through the int overload of AddField, so the raw attempt count passed by
                // the caller goes into the form.
                form.AddField(CalrovanPluginSettings.SspReqRequestsCount, attempts);
                form.AddField(CalrovanPluginSettings.SecureLevel, AndroidPreferences.SdkVersionSupported);
                // Not used, but API needs this field
                form.AddField("dtype", "4");
                #endregion

                return form;
            }
            catch (Exception e)
            {
                // The whole exception text goes to the warning log, and null tells the caller that
                // no form was built.
                CalrovanDebug.LogWarning(e.ToString(), false, null);
                return null;
            }
        }

    }

}
