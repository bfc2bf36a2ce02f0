/*
 * Stores the chosen chip setting and two folder paths in AppConfig as strings under fixed keys.
 * The two chip type numbers are saved as decimal text and read back as int, with an empty value
 * read as 0. The chip number and both types are saved together and deleted together.
 */
using System;

namespace LantaTo.Utils
{
    class InfoSaveManager
    {
        private static String KEY_CHIP_NUMBER = "KeyChipNumber";
        private static String KEY_CHIP_FIRST_TYPE = "KeyFirstType";
        private static String KEY_CHIP_CUT_TYPE = "KeyCutType";
        private static String KEY_BASE_FOLDER = "KeyBaseFolder";
        private static String KEY_SPECIAL_FOLDER = "KeySpecialFolder";

        public static void saveChipSetting(String chipNumber, int firtType, int cutType) {
            AppConfig.SetValue(KEY_CHIP_NUMBER, chipNumber);
            AppConfig.SetValue(KEY_CHIP_FIRST_TYPE, Convert.ToString(firtType));
            AppConfig.SetValue(KEY_CHIP_CUT_TYPE, Convert.ToString(cutType));
        }

        public static String getChipSettingNumber() {
            return AppConfig.GetValue(KEY_CHIP_NUMBER);
        }

        /// <summary>
        /// Empty text means nothing was saved and gives 0; any other text must be a decimal
        /// integer, or Convert.ToInt32 throws.
        /// </summary>
        public static int getChipSettingFirstType() {
            String str = AppConfig.GetValue(KEY_CHIP_FIRST_TYPE);
            if (str.Length == 0)
                return 0;

            int ret = Convert.ToInt32(str);
            return ret;
        }

        /// <summary>
        /// Follows the same rule as the first type: empty text gives 0.
        /// </summary>
        public static int getChipSettingCutType() {
            String str = AppConfig.GetValue(KEY_CHIP_CUT_TYPE);
            if (str.Length == 0)
                return 0;

            int ret = Convert.ToInt32(str);
            return ret;
        }

        public static void deleteChipSetting() {
            AppConfig.DeleteValue(KEY_CHIP_NUMBER);
            AppConfig.DeleteValue(KEY_CHIP_FIRST_TYPE);
            AppConfig.DeleteValue(KEY_CHIP_CUT_TYPE);
        }

        public static void setBaseFolder(String folder) {
            AppConfig.SetValue(KEY_BASE_FOLDER, folder);
        }

        public static String getBaseFolder() {
            return AppConfig.GetValue(KEY_BASE_FOLDER);
        }

        public static void deleteBaseFolder() {
            AppConfig.DeleteValue(KEY_BASE_FOLDER);
        }

        public static void setSpecialFolder(String folder) {
            AppConfig.SetValue(KEY_SPECIAL_FOLDER, folder);
        }

        public static String getSpecialFolder() {
            return AppConfig.GetValue(KEY_SPECIAL_FOLDER);
        }

        public static void deleteSpecialFolder() {
            AppConfig.DeleteValue(KEY_SPECIAL_FOLDER);
        }
    }
}
