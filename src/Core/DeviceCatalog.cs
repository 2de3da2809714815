/*
 * Holds a fixed catalog of 43 devices as parallel arrays. Position i in Keys, Names, LowerKeys and
 * WallpaperTitles, and in the width, height and screen-group tables built inside the size methods,
 * describes the same device. Each lookup is a linear scan that finds the index of a matching key,
 * name or lower key and reads the same index in another array, so adding, removing or reordering a
 * device means editing every one of these arrays together. Separate per-maker arrays group keys
 * and names for the maker queries. Nothing is cached or changed at run time, and all comparisons
 * are exact and case-sensitive.
 */
using System;

namespace Zalnetra.Core
{

    public static class DeviceCatalog
    {
        /// <summary>
        /// These key constants repeat entries of Keys, but the lookups compare against the Keys
        /// array, not these constants, so a constant edited on its own no longer finds its device.
        /// </summary>
        public const string IPodTouch1GKey = "iPodTouch_1G";
        public const string IPodTouch2GKey = "iPodTouch_2G";
        public const string IPodTouch3GKey = "iPodTouch_3G";
        public const string IPodTouch4GKey = "iPodTouch_4G";
        public const string IPhone1GKey = "iPhone_1G";
        public const string IPhone2GKey = "iPhone_2G";
        public const string IPhone3GKey = "iPhone_3G";
        public const string IPhone4GKey = "iPhone_4G";
        public const string IPad1GKey = "iPad_1G";
        public const string PspKey = "PSP";
        public const string PspGoKey = "PSPgo";
        public const string Ps3Key = "PS3";
        public const string Xbox360Key = "Xbox360";
        public const string Zune1GKey = "Zune_1G";
        public const string Zune2GKey = "Zune_2G";
        public const string ZuneHd1GKey = "ZuneHD_1G";
        public const string RimPearl8100Key = "RIM-Pearl8100";
        public const string RimPearl8200Key = "RIM-Pearl8200";
        public const string RimCurve8300Key = "RIM-Curve8300";
        public const string RimCurve8900Key = "RIM-Curve8900";
        public const string RimBold9000Key = "RIM-Bold9000";
        public const string RimStorm9500Key = "RIM-Storm9500";
        public const string RimTour9630Key = "RIM-Tour9630";
        public const string NokN73Key = "NOK-N73";
        public const string NokN95Key = "NOK-N95";
        public const string NokN96Key = "NOK-N96";
        public const string NokN97Key = "NOK-N97";
        public const string Nok5800Key = "NOK-5800";
        public const string HtcTouchDiamond1GKey = "HTC-TouchDia_1G";
        public const string HtcTouchDiamond2GKey = "HTC-TouchDia_2G";
        public const string HtcTouchPro1GKey = "HTC-TouchPro_1G";
        public const string HtcTouchPro2GKey = "HTC-TouchPro_2G";
        public const string HtcFuzeKey = "HTC-Fuze";
        public const string HtcTouchHdKey = "HTC-TouchHD";
        public const string HtcDreamKey = "HTC-Dream";
        public const string HtcG1Key = "HTC-G1";
        public const string HtcMagicKey = "HTC-Magic";
        public const string PalmPreKey = "PALM-Pre";
        public const string MotoRazrV3iKey = "MOTO-RazrV3i";
        public const string LgDareKey = "LG-Dare";
        public const string LgEnvTouchKey = "LG-EnVTouch";
        public const string SamInstinctKey = "SAM-Instinct";
        public const string SeW580iKey = "SE-W580i";
        /// <summary>
        /// These display-name constants repeat entries of Names. GetVideoWidth and GetVideoHeight
        /// compare against Ps3Name and Xbox360Name, so those two must stay equal to their entries
        /// in Names or the TV resolutions are never found.
        /// </summary>
        public const string IPodTouch1GName = "iPod Touch (1st Generation)";
        public const string IPodTouch2GName = "iPod Touch (2nd Generation)";
        public const string IPodTouch3GName = "iPod Touch (3rd Generation)";
        public const string IPodTouch4GName = "iPod Touch (4th Generation)";
        public const string IPhone1GName = "iPhone (2G)";
        public const string IPhone3GName = "iPhone 3G";
        public const string IPhone3GSName = "iPhone 3GS";
        public const string IPhone4Name = "iPhone 4";
        public const string IPad1GName = "iPad (1st Generation)";
        public const string PspName = "PSP (PlayStation Portable)";
        public const string PspGoName = "PSPgo (PlayStation Portable Go)";
        public const string Ps3Name = "PS3 (PlayStation 3)";
        public const string Xbox360Name = "Xbox 360";
        public const string Zune1GName = "Zune (1st Generation)";
        public const string Zune2GName = "Zune (2nd Generation)";
        public const string ZuneHd1GName = "Zune HD (1st Generation)";
        public const string BlackBerryPearl8100Name = "BlackBerry Pearl 8100";
        public const string BlackBerryPearl8200Name = "BlackBerry Pearl 8200";
        public const string BlackBerryPearl8300Name = "BlackBerry Pearl 8300";
        public const string BlackBerryCurve8900Name = "BlackBerry Curve 8900";
        public const string BlackBerryBold9000Name = "BlackBerry Bold 9000";
        public const string BlackBerryStorm9500Name = "BlackBerry Storm 9500";
        public const string BlackBerryTour9630Name = "BlackBerry Tour 9630";
        public const string NokiaN73Name = "N73";
        public const string NokiaN95Name = "N95";
        public const string NokiaN96Name = "N96";
        public const string NokiaN97Name = "N97";
        public const string Nokia5800Name = "Nokia 5800 XpressMusic";
        public const string HtcTouchDiamondName = "HTC Touch Diamond";
        public const string HtcTouchDiamond2Name = "HTC Touch Diamond2";
        public const string HtcTouchProName = "HTC Touch Pro";
        public const string HtcTouchPro2Name = "HTC Touch Pro2";
        public const string HtcFuzeName = "HTC Fuze";
        public const string HtcTouchHdName = "HTC Touch HD";
        public const string HtcDreamName = "HTC Dream";
        public const string TMobileG1Name = "T-Mobile G1";
        public const string HtcMagicName = "HTC Magic";
        public const string PalmPreName = "Palm Pre";
        public const string MotorolaRazrName = "Motorola RAZR";
        public const string LgDareName = "LG Dare";
        public const string LgEnvTouchName = "LG enV Touch";
        public const string SamsungInstinctName = "Samsung Instinct";
        public const string SonyEricssonW580iName = "Sony Ericsson W580i";
        /// <summary>
        /// These maker strings are the only values GetModelNamesForMaker and IsModelOfMaker
        /// recognise. The match is exact and case-sensitive, so "apple" finds nothing.
        /// </summary>
        public const string MakerApple = "Apple";
        public const string MakerHtc = "HTC";
        public const string MakerLg = "LG";
        public const string MakerMicrosoft = "Microsoft";
        public const string MakerMotorola = "Motorola";
        public const string MakerNokia = "Nokia";
        public const string MakerPalm = "Palm";
        public const string MakerRim = "RIM";
        public const string MakerSamsung = "Samsung";
        public const string MakerSony = "Sony";
        /// <summary>
        /// Returns the Keys array itself rather than a copy, so a caller that writes into it
        /// changes the keys that every later lookup sees.
        /// </summary>
        public static string[] GetAllKeys()
        {
            return Keys;
        }
        /// <summary>
        /// Scans Names for an exact match and returns the Keys entry at the same index, e.g. "HTC
        /// Touch Pro" at index 30 gives "HTC-TouchPro_1G". An unknown or null name returns the
        /// empty string rather than null.
        /// </summary>
        public static string GetKeyFromName(string name)
        {
            string result = "";
            for (int i = 0; i < Keys.Length; i++)
            {
                if (name == Names[i])
                {
                    result = Keys[i]; break;
                }
            }
            return result;
        }
        /// <summary>
        /// Reverses GetKeyFromName. The loop bound uses Names.Length while indexing Keys, which
        /// holds because both arrays have 43 entries. A key that matches nothing yields the empty
        /// string.
        /// </summary>
        public static string GetNameFromKey(String key)
        {
            String result = "";
            for (int i = 0; i < Names.Length; i++)
            {
                if (key == Keys[i])
                {
                    result = Names[i]; break;
                }
            }
            return result;
        }
        /// <summary>
        /// Runs the same scan against LowerKeys, so a caller holding the all-lowercase form
        /// "htc-touchpro_1g" gets "HTC Touch Pro". A mixed-case key does not match here.
        /// </summary>
        public static String GetNameFromLowerKey(String lowerKey)
        {
            String result = "";
            for (int i = 0; i < Names.Length; i++)
            {
                if (lowerKey == LowerKeys[i])
                {
                    result = Names[i];
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Unlike the key and name lookups, a miss here does not return empty. The result starts as
        /// the first device's lower key, so an unknown name yields "ipodtouch_1g".
        /// </summary>
        public static String GetLowerKeyFromName(String name)
        {
            String result = "ipodtouch_1g";
            for (int i = 0; i < LowerKeys.Length; i++)
            {
                if (name == Names[i])
                {
                    result = LowerKeys[i];
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Uses the same default as GetLowerKeyFromName: "PS3" gives "ps3", while an unknown key
        /// gives "ipodtouch_1g".
        /// </summary>
        public static String GetLowerKeyFromKey(String key)
        {
            String result = "ipodtouch_1g";
            for (int i = 0; i < LowerKeys.Length; i++)
            {
                if (key == Keys[i])
                {
                    result = LowerKeys[i];
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Bounds the loop by WallpaperTitles.Length but compares against Keys, relying on both
        /// arrays being index-aligned with 43 entries. Several devices share a title, e.g. the 2nd
        /// to 4th generation iPod Touch keys all give the same string. An unknown key gives the
        /// empty string.
        /// </summary>
        public static String GetWallpaperTitle(String key)
        {
            String result = "";
            for (int i = 0; i < WallpaperTitles.Length; i++)
            {
                if (key == Keys[i])
                {
                    result = WallpaperTitles[i];
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the per-maker name array directly, not a copy, and returns null for any maker
        /// string not listed, so callers must check for null before iterating. The checks are not
        /// else-chained, but the maker constants are distinct, so at most one assignment runs.
        /// </summary>
        public static String[] GetModelNamesForMaker(String maker)
        {
            String[] result = null;
            if (maker == MakerApple) { result = AppleNames; }
            if (maker == MakerHtc) { result = HtcNames; }
            if (maker == MakerLg) { result = LgNames; }
            if (maker == MakerMicrosoft) { result = MicrosoftNames; }
            if (maker == MakerMotorola) { result = MotorolaNames; }
            if (maker == MakerNokia) { result = NokiaNames; }
            if (maker == MakerPalm) { result = PalmNames; }
            if (maker == MakerRim) { result = RimNames; }
            if (maker == MakerSamsung) { result = SamsungNames; }
            if (maker == MakerSony) { result = SonyNames; }
            return result;
        }
        /// <summary>
        /// Tests exact, case-sensitive membership in Keys, so a lower key such as "psp" returns
        /// false.
        /// </summary>
        public static bool IsKnownKey(String key)
        {
            for (int i = 0; i < Keys.Length; i++)
            {
                if (key == Keys[i])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Picks the maker's key array the same way GetModelNamesForMaker picks names, then scans
        /// it. An unknown maker returns false instead of throwing. Membership follows the per-maker
        /// arrays, so "Xbox360" belongs to Microsoft and "SE-W580i" to Sony.
        /// </summary>
        public static bool IsModelOfMaker(String key, String maker)
        {
            String[] makerKeys = null;
            if (maker == MakerApple) { makerKeys = AppleKeys; }
            if (maker == MakerHtc) { makerKeys = HtcKeys; }
            if (maker == MakerLg) { makerKeys = LgKeys; }
            if (maker == MakerMicrosoft) { makerKeys = MicrosoftKeys; }
            if (maker == MakerMotorola) { makerKeys = MotorolaKeys; }
            if (maker == MakerNokia) { makerKeys = NokiaKeys; }
            if (maker == MakerPalm) { makerKeys = PalmKeys; }
            if (maker == MakerRim) { makerKeys = RimKeys; }
            if (maker == MakerSamsung) { makerKeys = SamsungKeys; }
            if (maker == MakerSony) { makerKeys = SonyKeys; }
            if (makerKeys == null)
            {
                return false;
            }

            for (int i = 0; i < makerKeys.Length; i++)
            {
                if (key == makerKeys[i])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the pixel width for a display name. For the PS3 and Xbox 360 the chosen TV
        /// resolution string decides first, e.g. "HDTV 720p (1280x720)" gives 1280. A resolution
        /// string not in the TV list falls through to the per-device table, which gives 640 for
        /// both consoles.
        /// </summary>
        public static int GetVideoWidth(String name, String resolution)
        {
            int[] tvWidths;
            if (name == Ps3Name || name == Xbox360Name)
            {

                // tvWidths and tvResolutions are paired by index. The resolution strings must
                // match tvSizes in GetSupportedResolutions and tvResolutions in GetVideoHeight
                // character for character.
                tvWidths = new int[] { 640, 852, 1280, 1920 };
                string[] tvResolutions = new string[] { "SDTV 480i (640x480)", "EDTV 480p (852x480)", "HDTV 720p (1280x720)", "HDTV 1080p (1920x1080)" };
                for (int i = 0; i < tvResolutions.Length; i++)
                {
                    if (resolution == tvResolutions[i])
                    {
                        return tvWidths[i];
                    }
                }
            }
            // Per-device widths are indexed like Names, e.g. index 8, the first-generation iPad,
            // gives 768 and index 38, the Motorola RAZR, gives 176. This table is rebuilt on every
            // call.
            int[] widths = new int[] { 320, 320, 320, 640, 320, 320, 320, 640, 768, 480, 480, 640, 640, 240, 240, 272, 240, 240, 320, 480, 480, 360, 480, 240, 240, 240, 360, 360, 480, 480, 480, 480, 480, 480, 320, 320, 320, 320, 176, 240, 480, 240, 240 };
            for (int i = 0; i < Names.Length; i++)
            {
                if (name == Names[i])
                {
                    return widths[i];
                }
            }
            // An unknown name falls back to 320. Together with the 480 default in GetVideoHeight
            // this gives a 320x480 frame, the same size GetSupportedResolutions falls back to.
            return 320;
        }
        /// <summary>
        /// Mirrors GetVideoWidth for heights, so both methods must get the same name and resolution
        /// to return a matching pair, e.g. Xbox 360 with "HDTV 1080p (1920x1080)" gives 1080 here
        /// and 1920 there.
        /// </summary>
        public static int GetVideoHeight(String name, String resolution)
        {
            int[] tvHeights;
            if (name == Ps3Name || name == Xbox360Name)
            {

                tvHeights = new int[] { 480, 480, 720, 1080 };
                string[] tvResolutions = new string[] { "SDTV 480i (640x480)", "EDTV 480p (852x480)", "HDTV 720p (1280x720)", "HDTV 1080p (1920x1080)" };
                for (int i = 0; i < tvResolutions.Length; i++)
                {
                    if (resolution == tvResolutions[i])
                    {
                        return tvHeights[i];
                    }
                }
            }
            // Heights are indexed like Names, so index 30, HTC Touch Pro, gives 640 to pair with
            // its width of 480 and its "Native (480x640)" string from GetSupportedResolutions.
            int[] heights = new int[] { 480, 480, 480, 960, 480, 480, 480, 960, 1024, 272, 272, 480, 480, 320, 320, 480, 260, 320, 240, 360, 320, 480, 360, 320, 320, 320, 640, 640, 640, 800, 640, 800, 640, 800, 480, 480, 480, 480, 220, 400, 800, 432, 320 };
            for (int i = 0; i < Names.Length; i++)
            {
                if (name == Names[i])
                {
                    return heights[i];
                }
            }
            return 480;
        }
        /// <summary>
        /// Maps a display name to the resolution strings a user can pick. Each device gets one
        /// native entry, except the two TV consoles, which share the four-entry TV list that
        /// GetVideoWidth and GetVideoHeight understand.
        /// </summary>
        public static String[] GetSupportedResolutions(String name)
        {
            // screenGroups is indexed like Names, and several devices share a group, e.g. Xbox 360
            // at index 12 is in the "PS3" group and so gets the TV list. Its size must stay equal
            // to Names.Length, or the loop below throws IndexOutOfRangeException.
            String[] screenGroups = new String[43] { "iPhone", "iPhone", "iPhone", "iPhone4", "iPhone", "iPhone", "iPhone", "iPhone4", "iPad", "PSP", "PSP", "PS3", "PS3", "Zune", "Zune", "ZuneHD", "Pearl8100", "Zune", "Curve8300", "Curve8900", "Bold", "Storm", "Curve8900", "Zune", "Zune", "Zune", "N97", "N97", "TouchPro", "TouchPro2", "TouchPro", "TouchPro2", "TouchPro", "TouchPro2", "iPhone", "iPhone", "iPhone", "iPhone", "RazrV3i", "Dare", "TouchPro2", "Instinct", "Zune" };
            String[] razrSizes = new String[] { "Native (176x220)" };
            String[] pearl8100Sizes = new String[] { "Native (240x260)" };
            String[] zuneSizes = new String[] { "Native (240x320)" };
            String[] zuneHdSizes = new String[] { "Native (272x480)" };
            String[] dareSizes = new String[] { "Native (240x400)" };
            String[] instinctSizes = new String[] { "Native (240x432)" };
            String[] curve8300Sizes = new String[] { "Native (320x240)" };
            String[] iPhoneSizes = new String[] { "Native (320x480)" };
            String[] iPhone4Sizes = new String[] { "Native (640x960)" };
            String[] iPadSizes = new String[] { "Native (768x1024)" };
            String[] stormSizes = new String[] { "Native (360x480)" };
            String[] n97Sizes = new String[] { "Native (360x640)" };
            String[] pspSizes = new String[] { "Native (480x272)" };
            String[] boldSizes = new String[] { "Native (480x320)" };
            String[] curve8900Sizes = new String[] { "Native (480x360)" };
            String[] touchProSizes = new String[] { "Native (480x640)" };
            String[] touchPro2Sizes = new String[] { "Native (480x800)" };
            String[] tvSizes = new String[] { "SDTV 480i (640x480)", "EDTV 480p (852x480)", "HDTV 720p (1280x720)", "HDTV 1080p (1920x1080)" };

            // On a name match, the group string picks one of the arrays above. Every group string
            // used in screenGroups has a branch, so a matched name always returns inside this
            // block.
            for (int i = 0; i < Names.Length; i++)
            {
                if (Names[i] == name)
                {
                    if (screenGroups[i] == "iPhone") { return iPhoneSizes; }
                    if (screenGroups[i] == "iPhone4") { return iPhone4Sizes; }
                    if (screenGroups[i] == "iPad") { return iPadSizes; }
                    if (screenGroups[i] == "PSP") { return pspSizes; }
                    if (screenGroups[i] == "PS3") { return tvSizes; }
                    if (screenGroups[i] == "Zune") { return zuneSizes; }
                    if (screenGroups[i] == "ZuneHD") { return zuneHdSizes; }
                    if (screenGroups[i] == "Pearl8100") { return pearl8100Sizes; }
                    if (screenGroups[i] == "Curve8300") { return curve8300Sizes; }
                    if (screenGroups[i] == "Curve8900") { return curve8900Sizes; }
                    if (screenGroups[i] == "Bold") { return boldSizes; }
                    if (screenGroups[i] == "Storm") { return stormSizes; }
                    if (screenGroups[i] == "N97") { return n97Sizes; }
                    if (screenGroups[i] == "TouchPro") { return touchProSizes; }
                    if (screenGroups[i] == "TouchPro2") { return touchPro2Sizes; }
                    if (screenGroups[i] == "RazrV3i") { return razrSizes; }
                    if (screenGroups[i] == "Dare") { return dareSizes; }
                    if (screenGroups[i] == "Instinct") { return instinctSizes; }
                }
            }
            // An unknown name returns the iPhone list, "Native (320x480)", matching the width and
            // height fallbacks.
            return iPhoneSizes;
        }

        /// <summary>
        /// This master key list sets the index order shared by every parallel array and table in
        /// this class.
        /// </summary>
        private static string[] Keys = new string[] { "iPodTouch_1G", "iPodTouch_2G", "iPodTouch_3G", "iPodTouch_4G", "iPhone_1G", "iPhone_2G", "iPhone_3G", "iPhone_4G", "iPad_1G", "PSP", "PSPgo", "PS3", "Xbox360", "Zune_1G", "Zune_2G", "ZuneHD_1G", "RIM-Pearl8100", "RIM-Pearl8200", "RIM-Curve8300", "RIM-Curve8900", "RIM-Bold9000", "RIM-Storm9500", "RIM-Tour9630", "NOK-N73", "NOK-N95", "NOK-N96", "NOK-N97", "NOK-5800", "HTC-TouchDia_1G", "HTC-TouchDia_2G", "HTC-TouchPro_1G", "HTC-TouchPro_2G", "HTC-Fuze", "HTC-TouchHD", "HTC-Dream", "HTC-G1", "HTC-Magic", "PALM-Pre", "MOTO-RazrV3i", "LG-Dare", "LG-EnVTouch", "SAM-Instinct", "SE-W580i" };
        /// <summary>
        /// Display names in Keys order; these are what the name lookups and size methods match
        /// against.
        /// </summary>
        private static string[] Names = new string[] { "iPod Touch (1st Generation)", "iPod Touch (2nd Generation)", "iPod Touch (3rd Generation)", "iPod Touch (4th Generation)", "iPhone (2G)", "iPhone 3G", "iPhone 3GS", "iPhone 4", "iPad (1st Generation)", "PSP (PlayStation Portable)", "PSPgo (PlayStation Portable Go)", "PS3 (PlayStation 3)", "Xbox 360", "Zune (1st Generation)", "Zune (2nd Generation)", "Zune HD (1st Generation)", "BlackBerry Pearl 8100", "BlackBerry Pearl 8200", "BlackBerry Pearl 8300", "BlackBerry Curve 8900", "BlackBerry Bold 9000", "BlackBerry Storm 9500", "BlackBerry Tour 9630", "N73", "N95", "N96", "N97", "Nokia 5800 XpressMusic", "HTC Touch Diamond", "HTC Touch Diamond2", "HTC Touch Pro", "HTC Touch Pro2", "HTC Fuze", "HTC Touch HD", "HTC Dream", "T-Mobile G1", "HTC Magic", "Palm Pre", "Motorola RAZR", "LG Dare", "LG enV Touch", "Samsung Instinct", "Sony Ericsson W580i" };
        /// <summary>
        /// Lowercase copies of Keys in the same order, used only by the lower-key lookups.
        /// </summary>
        private static string[] LowerKeys = new string[] { "ipodtouch_1g", "ipodtouch_2g", "ipodtouch_3g", "ipodtouch_4g", "iphone_1g", "iphone_2g", "iphone_3g", "iphone_4g", "ipad_1g", "psp", "pspgo", "ps3", "xbox360", "zune_1g", "zune_2g", "zunehd_1g", "rim-pearl8100", "rim-pearl8200", "rim-curve8300", "rim-curve8900", "rim-bold9000", "rim-storm9500", "rim-tour9630", "nok-n73", "nok-n95", "nok-n96", "nok-n97", "nok-5800", "htc-touchdia_1g", "htc-touchdia_2g", "htc-touchpro_1g", "htc-touchpro_2g", "htc-fuze", "htc-touchhd", "htc-dream", "htc-g1", "htc-magic", "palm-pre", "moto-razrv3i", "lg-dare", "lg-envtouch", "sam-instinct", "se-w580i" };
        /// <summary>
        /// Wallpaper titles in Keys order, read only by GetWallpaperTitle.
        /// </summary>
        private static string[] WallpaperTitles = new string[] { "Wallpaperio iPod Maker", "Wallpaperio iPod touch Maker", "Wallpaperio iPod touch Maker", "Wallpaperio iPod touch Maker", "Wallpaperio iPhone Maker", "Wallpaperio iPhone 3G Maker", "Wallpaperio iPhone 3GS Maker", "Wallpaperio iPhone 4 Maker", "Wallpaperio iPad Maker", "Wallpaperio PSP Maker", "Wallpaperio PSPgo Maker", "Wallpaperio PS3 Maker", "Wallpaperio Xbox 360 Maker", "Wallpaperio Zune Maker", "Wallpaperio Zune Maker", "Wallpaperio Zune HD Maker", "Wallpaperio BlackBerry Maker", "Wallpaperio BlackBerry Pearl Maker", "Wallpaperio BlackBerry Curve Maker", "Wallpaperio BlackBerry Curve Maker", "Wallpaperio BlackBerry Bold Maker", "Wallpaperio BlackBerry Storm Maker", "Wallpaperio BlackBerry Tour Maker", "Wallpaperio Nokia Maker", "Wallpaperio N95 Maker", "Wallpaperio N96 Maker", "Wallpaperio N97 Maker", "Wallpaperio Nokia 5800 XpressMusic Maker", "Wallpaperio HTC Touch Diamond Maker", "Wallpaperio HTC Touch Diamond2 Maker", "Wallpaperio HTC Touch Pro Maker", "Wallpaperio HTC Touch Pro2 Maker", "Wallpaperio HTC Fuze Maker", "Wallpaperio HTC Maker", "Wallpaperio Android Maker", "Wallpaperio T-Mobile G1 Maker", "Wallpaperio HTC Magic Maker", "Wallpaperio Palm Pre Maker", "Wallpaperio Motorola RAZR Maker", "Wallpaperio LG Dare Maker", "Wallpaperio LG enV Touch Maker", "Wallpaperio Samsung Instinct Maker", "Wallpaperio Sony Ericsson W580i Maker" };
        /// <summary>
        /// Per-maker key groups read by IsModelOfMaker. A device added to Keys must also be added
        /// here to be found under its maker.
        /// </summary>
        private static string[] AppleKeys = new string[] { "iPodTouch_1G", "iPodTouch_2G", "iPodTouch_3G", "iPodTouch_4G", "iPhone_1G", "iPhone_2G", "iPhone_3G", "iPhone_4G", "iPad_1G" };
        private static string[] HtcKeys = new string[] { "HTC-TouchDia_1G", "HTC-TouchDia_2G", "HTC-TouchPro_1G", "HTC-TouchPro_2G", "HTC-Fuze", "HTC-TouchHD", "HTC-Dream", "HTC-G1", "HTC-Magic" };
        private static string[] LgKeys = new string[] { "LG-Dare", "LG-EnVTouch" };
        private static string[] MicrosoftKeys = new string[] { "Zune_1G", "Zune_2G", "ZuneHD_1G", "Xbox360" };
        private static string[] MotorolaKeys = new string[] { "MOTO-RazrV3i" };
        private static string[] NokiaKeys = new string[] { "NOK-N73", "NOK-N95", "NOK-N96", "NOK-N97", "NOK-5800" };
        private static string[] PalmKeys = new string[] { "PALM-Pre" };
        private static string[] RimKeys = new string[] { "RIM-Pearl8100", "RIM-Pearl8200", "RIM-Curve8300", "RIM-Curve8900", "RIM-Bold9000", "RIM-Storm9500", "RIM-Tour9630" };
        private static string[] SamsungKeys = new string[] { "SAM-Instinct" };
        private static string[] SonyKeys = new string[] { "PSP", "PSPgo", "PS3", "SE-W580i" };
        /// <summary>
        /// Per-maker display-name groups returned by GetModelNamesForMaker, kept in the same order
        /// as the matching key groups above.
        /// </summary>
        private static string[] AppleNames = new string[] { "iPod Touch (1st Generation)", "iPod Touch (2nd Generation)", "iPod Touch (3rd Generation)", "iPod Touch (4th Generation)", "iPhone (2G)", "iPhone 3G", "iPhone 3GS", "iPhone 4", "iPad (1st Generation)" };
        private static string[] HtcNames = new string[] { "HTC Touch Diamond", "HTC Touch Diamond2", "HTC Touch Pro", "HTC Touch Pro2", "HTC Fuze", "HTC Touch HD", "HTC Dream", "T-Mobile G1", "HTC Magic" };
        private static string[] LgNames = new string[] { "LG Dare", "LG enV Touch" };
        private static string[] MicrosoftNames = new string[] { "Zune (1st Generation)", "Zune (2nd Generation)", "Zune HD (1st Generation)", "Xbox 360" };
        private static string[] MotorolaNames = new string[] { "Motorola RAZR" };
        private static string[] NokiaNames = new string[] { "N73", "N95", "N96", "N97", "Nokia 5800 XpressMusic" };
        private static string[] PalmNames = new string[] { "Palm Pre" };
        private static string[] RimNames = new string[] { "BlackBerry Pearl 8100", "BlackBerry Pearl 8200", "BlackBerry Pearl 8300", "BlackBerry Curve 8900", "BlackBerry Bold 9000", "BlackBerry Storm 9500", "BlackBerry Tour 9630" };
        private static string[] SamsungNames = new string[] { "Samsung Instinct" };
        private static string[] SonyNames = new string[] { "PSP (PlayStation Portable)", "PSPgo (PlayStation Portable Go)", "PS3 (PlayStation 3)", "Sony Ericsson W580i" };
    }

}
