/*
 * Holds the fixed Turkish texts that the Settings and Licence-info screens show as labels, button
 * texts and messages, plus a few shared names. Every member is a const, so the C# compiler copies
 * each value into the code that uses it. Changing a text therefore needs a rebuild of every
 * assembly that reads it, not only of this library.
 */
namespace DALVENIXHelpers.Controls
{
    /// <summary>
    /// Texts of the Settings and Licence-info screens and their messages.
    /// </summary>
    public static class Text
    {
        /// <summary>
        /// As a compile-time constant, Empty can stand in switch labels and attribute arguments,
        /// where string.Empty, a static field, is not allowed.
        /// </summary>
        public const string Empty = "";
        /// <summary>
        /// Same text as StringTable.Dalvenix_Service_Name(), but the two are kept apart, so
        /// renaming the service means changing both.
        /// </summary>
        public const string DALVENIXService = "DALVENIXService";
        public const string LblServiceStopLabel = "Stopped";
        public const string LicenceInfoUrl = "https://api.licence-server.example:1103";

        public const string Warning = "Uyarı";
        public const string Error = "Hata";
        public const string Question = "Soru";

        // Settings screen
        public const string SettingsTitle = "Ayarlar";
        public const string CurrentPasswordLabel = "Mevcut Parola:";
        public const string NewPasswordLabel = "Yeni Parola:";
        public const string NewPasswordAgainLabel = "Yeni Parola (Tekrar):";
        public const string SaveBtn = "Kaydet";
        public const string AutoLogLabel = "Otomatik Log:";
        public const string ServiceStateLabel = "Servis Durumu:";
        public const string ServiceBtn = "Servis";
        public const string StartServiceBtn = "Servisi Başlat";
        public const string StopServiceBtn = "Servisi Durdur";
        public const string ServiceStartMessage = "DALVENIX servisi başlatılsın mı?";
        public const string ServiceStopMessage = "DALVENIX servisi durdurulsun mu?";
        public const string AutoLogMessage = "Otomatik log ayarı kaydedildi.";
        public const string SettingPasswordSaveOk = "Parola kaydedildi.";
        public const string SettingPasswordNotMatch = "Yeni parolalar birbiriyle eşleşmiyor.";
        public const string SettingPasswordWrong = "Mevcut parola hatalı.";
        public const string SettingPasswordEmpty = "Lütfen tüm parola alanlarını doldurun.";

        // Licence-info screen
        public const string LicenceInfoTitle = "Lisans Bilgileri";
        public const string LicenceNameLabel = "Ad Soyad:";
        public const string LicenceMailLabel = "E-posta:";
        public const string LicenceCompanyLabel = "Firma Adı:";
        public const string LicenceKeyLabel = "Lisans Anahtarı:";
        public const string LicenceStartDateLabel = "Başlangıç Tarihi:";
        public const string LicenceExpiryDateLabel = "Bitiş Tarihi:";
        public const string Note_no_licence_info = "Kayıtlı lisans bilgisi bulunamadı.";
        public const string UpdateLicenceBtn = "Lisansı Güncelle";
        public const string LicenceReadError = "Lisans bilgileri okunamadı.";
        public const string LicenceServerUnreachable = "Lisans sunucusuna bağlanılamadı.";
        /// <summary>
        /// Ends with a space so the error text can be appended directly after it.
        /// </summary>
        public const string LicenceInfoErrorPrefix = "Lisans sorgusu hatası: ";
    }
}
