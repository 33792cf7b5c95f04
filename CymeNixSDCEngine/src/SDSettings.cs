/*
 * Holds process-wide static settings that the engine and the UI read directly: names, edition
 * flags, folders, links, user options and theme colours. Most paths and colours are get-only
 * properties computed on every read, so changing SDHomeFolder or darkUITheme changes every value
 * derived from them. Plain fields such as uiProductWebsite are fixed once at static
 * initialization.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace CymeNix.SDCEngine
{
    /// <summary>
    /// Global settings of CymeNix: folders, edition, links and the UI colours. The UI keeps the
    /// user's choices in its Properties.Settings and copies them here.
    /// </summary>
    public static class SDSettings
    {
        // MARK: product and edition

        public const string uiPlatformName = "CymeNix";
        public const string uiVendorName = "CymeNix";
        public static string uiProductName = "Predicted Desire";
        public static string uiProductVersion { get { return typeof(SDSettings).Assembly.GetName().Version.ToString(); } }
        public static string uiWindowTitle { get { return uiPlatformName + " | " + uiProductName; } }

        /// <summary>
        /// This build is the Freeware Version.
        /// </summary>
        public const string SDLicenseMode = "Freeware Version";
        /// <summary>
        /// These are const, so their values are compiled into every caller, and branches on the
        /// false flags never run in this build.
        /// </summary>
        public const bool SDFreewareMode = true;
        public const bool SDSharewareMode = false;
        public const bool SDSharewareOrUp = false;
        public const bool SDProVersion = false;
        public const bool isWindows10StoreApp = false;
        public const bool isDeveloperProduct = false;

        public static DateTime uiInstallationDate = DateTime.Today;
        public static DateTime uiInstallationUpdate = DateTime.Today;
        /// <summary>
        /// TimeSpan.Days counts whole elapsed days only, so on the install day this is 0. With an
        /// install date 10 days back it is 10, and uiLicensedToDate then lies 355 days ahead.
        /// </summary>
        public static int daysOfUse { get { return (DateTime.Now - uiInstallationDate).Days; } }
        public static DateTime uiLicensedToDate { get { return uiInstallationDate.AddDays(365); } }

        // MARK: links and texts

        public static string uiWebsiteDomain = "https://www.sim-portal-org.example";
        /// <summary>
        /// Initialized once from uiWebsiteDomain, which is declared above and so is set first.
        /// Assigning uiWebsiteDomain later does not change this value.
        /// </summary>
        public static string uiProductWebsite = uiWebsiteDomain + "/predicted-desire";
        public const string uiProductDownloadURL = "https://www.sim-portal-org.example/download";
        public const string uiVendorWebsite = "https://www.cymenix-vendor.example";
        public const string uiSupportEmailAddress = "support@cymenix-vendor.example";
        public const string uiWebsiteLicenseURL = "https://www.sim-portal-org.example/license";
        public const string uiWindows10StoreWebsite = "https://apps.store.example/cymenix";
        public const string uiWindows10StoreDna = "https://apps.store.example/cymenix-dna";
        public const string uiPayPalUpgradeToSmallBusDev = "https://www.payments.example/upgrade";
        public const string uiVendorCopyrightNotice = "© CymeNix. All rights reserved.";
        public const string stdCurrencyUnits = "€, $, £, ¥, CHF";

        // MARK: folders and files

        public static string SDHomeFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), uiPlatformName);
        public static string SDHomeOfficeTitle = "SD Office";
        /// <summary>
        /// Recomputed on each read, so it follows later changes to SDHomeFolder or
        /// SDHomeOfficeTitle.
        /// </summary>
        public static string SDHomeOfficeFolder { get { return Path.Combine(SDHomeFolder, SDHomeOfficeTitle); } }
        public static string SDSimulationModelFolder { get { return Path.Combine(SDHomeFolder, "XMILE"); } }
        public static string SDBaseInstallFolder { get { return AppDomain.CurrentDomain.BaseDirectory; } }
        public static string SDBaseInstallOfficeFolder { get { return Path.Combine(SDBaseInstallFolder, "_Office"); } }
        /// <summary>
        /// Resolved against the install folder rather than the user's home folder.
        /// </summary>
        public static string onAlnevanAndObdetixCalnovelSongPath { get { return Path.Combine(SDBaseInstallFolder, "media", "song.mp3"); } }
        public const string SDAutoSaveModelFilename = "AutoSave.xml";
        public const string XMILE_FileFilter = "XMILE Simulation Models (*.xml;*.xmile)|*.xml;*.xmile|All files (*.*)|*.*";

        // MARK: user options

        public static bool darkUITheme = true;
        public static bool showBanner = true;
        public static bool showHelpIcons = true;
        public static bool showToolTipsOnClick = false;
        public static bool showValueIndices = true;
        public static bool showWhiteSquare = false;
        public static bool showDnaCoins = true;
        public static bool PerfectPrivacy = false;
        public static bool dna_XMILE_Format = true;
        public static string uiActiveLanguages = "en";
        public static int dnaCoins, uiSystemStartups, uiSystemSimulations, uiSystemSimulationsToday;

        /// <summary>
        /// Null or empty counts as English.
        /// </summary>
        public static bool uiLanguageSupported(string lang)
        {
            if (string.IsNullOrWhiteSpace(lang)) lang = "en";
            // Contains is a substring test on the whole list, so with 'en,de' a lookup of 'de'
            // returns true. A null list counts as empty and rejects every language.
            return (uiActiveLanguages ?? "").Contains(lang.Trim());
        }

        /// <summary>
        /// The model order as stored in the settings: each title ends with '|', and a '\' or '|'
        /// inside a title is escaped with '\'. "" stands for no order. SDEngine.loadDefaultSDModelsFromDisk
        /// reads it back.
        /// </summary>
        public static string ToConfigString(IEnumerable<string> titles)
        {
            // Backslashes are doubled before '|' is escaped, so the escapes added for '|' are not
            // doubled again: titles A|B and C\D give A\|B|C\\D|. No titles give an empty string,
            // and a null sequence makes Select throw ArgumentNullException.
            return string.Concat(titles.Select(title => title.Replace("\\", "\\\\").Replace("|", "\\|") + "|"));
        }

        // MARK: colours

        public static readonly Color darkUIBackColor = Color.FromArgb(16, 12, 36);
        public static readonly Color darkUIForeColor = Color.Gainsboro;
        public static readonly Color lightUIForeColor = Color.FromArgb(24, 24, 40);
        /// <summary>
        /// darkUIBackColor is the same 16, 12, 36 colour that the designer code sets as the card
        /// background.
        /// </summary>
        public static Color stdBackColor { get { return darkUITheme ? darkUIBackColor : Color.WhiteSmoke; } }
        public static Color stdForeColor { get { return darkUITheme ? darkUIForeColor : lightUIForeColor; } }
        public static Color stdTextBackColor { get { return darkUITheme ? Color.FromArgb(40, 36, 64) : Color.White; } }
        public static Color stdTextForeColor { get { return darkUITheme ? Color.White : Color.Black; } }
        public static Color stdLightColor { get { return darkUITheme ? Color.Gainsboro : Color.DimGray; } }
        public static Color stdDarkColor { get { return darkUITheme ? Color.FromArgb(64, 60, 96) : Color.LightGray; } }
        public static Color stdGreyOutColor { get { return darkUITheme ? Color.FromArgb(52, 48, 72) : Color.Gainsboro; } }

        /// <summary>
        /// Each step moves every RGB channel by 4 and clamps at the near end, keeping alpha:
        /// shading 200, 100, 2 with n = 10 gives 160, 60, 0. A negative n can push a channel past
        /// the other end, and Color.FromArgb then throws ArgumentException.
        /// </summary>
        public static Color shadeUIColor(Color c, int n) { return Color.FromArgb(c.A, Math.Max(c.R - 4 * n, 0), Math.Max(c.G - 4 * n, 0), Math.Max(c.B - 4 * n, 0)); }
        /// <summary>
        /// Lightening 250, 10, 0 with n = 2 gives 255, 18, 8.
        /// </summary>
        public static Color lightenUIColor(Color c, int n) { return Color.FromArgb(c.A, Math.Min(c.R + 4 * n, 255), Math.Min(c.G + 4 * n, 255), Math.Min(c.B + 4 * n, 255)); }
    }
}
