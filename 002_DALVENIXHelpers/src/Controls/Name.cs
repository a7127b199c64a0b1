/*
 * Each const string here spells its own identifier exactly. Being const, the values are copied
 * into callers at compile time, so changing one needs those callers rebuilt.
 */
namespace DALVENIXHelpers.Controls.Name.WindowsFormsApplication1
{
    /// <summary>
    /// Names of the forms and controls of the Settings and Licence-info screens.
    /// </summary>
    public static class OTBTest
    {
        /// <summary>
        /// Two form names come first, then the control names. A changed value must still equal its
        /// identifier, or the pattern the rest of the class keeps no longer holds.
        /// </summary>
        public const string SettingForm = "SettingForm";
        public const string AboutForm = "AboutForm";
        public const string label1 = "label1";
        public const string label4 = "label4";
        public const string label5 = "label5";
        public const string label6 = "label6";
        public const string label7 = "label7";
        public const string label8 = "label8";
        public const string newPasswordLabel = "newPasswordLabel";
        /// <summary>
        /// The three password boxes differ only in their trailing number, 1 to 3.
        /// </summary>
        public const string passwordTb1 = "passwordTb1";
        public const string passwordTb2 = "passwordTb2";
        public const string passwordTb3 = "passwordTb3";
        public const string passwordSaveBtn = "passwordSaveBtn";
        public const string otomatikLogCb = "otomatikLogCb";
        public const string serviceBtn = "serviceBtn";
        public const string serviceState = "serviceState";
        public const string updateBtn = "updateBtn";
        public const string widgetPanel1 = "widgetPanel1";
        /// <summary>
        /// Licence entries mostly come in pairs: a short name ending in L and a longer one ending
        /// in Label. The date entries don't follow that pairing, so match each value exactly as
        /// written.
        /// </summary>
        public const string licenceNameL = "licenceNameL";
        public const string licenceNameLabel = "licenceNameLabel";
        public const string licenceMailL = "licenceMailL";
        public const string licenceMailLabel = "licenceMailLabel";
        public const string licenceCompanyL = "licenceCompanyL";
        public const string licenceCompanyLabel = "licenceCompanyLabel";
        public const string licenceKeyL = "licenceKeyL";
        public const string licenceKeyLabel = "licenceKeyLabel";
        public const string licenceStartDate = "licenceStartDate";
        public const string licenceStartDateLabel = "licenceStartDateLabel";
        public const string licenceExpiryDateLabel = "licenceExpiryDateLabel";
        public const string licenceExpriceDateL = "licenceExpriceDateL";
    }
}
