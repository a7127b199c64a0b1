namespace DALVENIXHelpers.Controls
{
    /// <summary>
    /// Texts of the Settings and Licence-info screens and their messages.
    /// </summary>
    public static class Text
    {
        public const string Empty = "";
        public const string DALVENIXService = "DALVENIXService";
        public const string LblServiceStopLabel = "Stopped";
        public const string LicenceInfoUrl = "https://api.licence-server.example:1103";

        public const string Warning = "Uyarı";
        public const string Error = "Hata";
        public const string Question = "Soru";

        // Settings screen
        public const string label1 = "Ayarlar";
        public const string WindowsFormsApplication1_OTBTest_currentpassword = "Mevcut Parola:";
        public const string WindowsFormsApplication1_OTBTest_bulpass = "Yeni Parola:";
        public const string contpassword = "Yeni Parola (Tekrar):";
        public const string WindowsFormsApplication1_OTBTest_Kaydet = "Kaydet";
        public const string WindowsFormsApplication1_OTBTest_lbl_autolog = "Otomatik Log:";
        public const string WindowsFormsApplication1_OTBTest_lbl_ktlogsrvstate = "Servis Durumu:";
        public const string WindowsFormsApplication1_OTBTest_servicebtn = "Servis";
        public const string StartServiceBtn = "Servisi Başlat";
        public const string StopServiceBtn = "Servisi Durdur";
        public const string ServiceStartMessage = "DALVENIX servisi başlatılsın mı?";
        public const string ServiceStopMessage = "DALVENIX servisi durdurulsun mu?";
        public const string AutoLogMessage = "Otomatik log ayarı kaydedildi.";
        public const string SettingPassworSaveOk = "Parola kaydedildi.";
        public const string SettingPassworNotmatch = "Yeni parolalar birbiriyle eşleşmiyor.";
        public const string SettingPassworErr1 = "Mevcut parola hatalı.";
        public const string SettingPassworErr2 = "Lütfen tüm parola alanlarını doldurun.";

        // Licence-info screen
        public const string WindowsFormsApplication1_OTBTest_label2 = "Lisans Bilgileri";
        public const string WindowsFormsApplication1_OTBTest_com = "Ad Soyad:";
        public const string WindowsFormsApplication1_OTBTest_prespanMail = "E-posta:";
        public const string WindowsFormsApplication1_OTBTest_licence_Mail = "Firma Adı:";
        public const string WindowsFormsApplication1_OTBTest_licence_Key = "Lisans Anahtarı:";
        public const string licenceExpLabel = "Başlangıç Tarihi:";
        public const string WindowsFormsApplication1_OTBTest_lisenc_exp_date = "Bitiş Tarihi:";
        public const string Note_no_licence_info = "Kayıtlı lisans bilgisi bulunamadı.";
        public const string oto_bak = "Lisansı Güncelle";
        public const string WindowsFormsApplication1_OTBTest_Licence_hata = "Lisans bilgileri okunamadı.";
        public const string WindowsFormsApplication1_OTBTest_Lisans_sunucusuna_ba_lan_lamad_ = "Lisans sunucusuna bağlanılamadı.";
        public const string WindowsFormsApplication1_OTBTest_LicenceLicenceLicenceInfoFormtry = "Lisans sorgusu hatası: ";
    }
}
