/*
 * Holds fixed Turkish message texts as const fields. Being const, their values are copied into
 * each calling assembly at compile time, so a change needs those callers rebuilt.
 */
namespace DALVENIX.Resources.Locale
{
    /// <summary>
    /// The archive screen's messages.
    /// </summary>
    public static class StringTable
    {
        public const string EmptyValue = "";
        public const string Warning = "Uyarı";
        public const string ErrorDirectoryNotFound = "Arşiv klasörü bulunamadı.";
        public const string ErrorOpeningDirectory = "Arşiv klasörü açılırken bir hata oluştu.";
        /// <summary>
        /// These WithMessage texts end in a colon and a space so that an appended exception message
        /// reads after them.
        /// </summary>
        public const string ErrorOpeningDirectoryWithMessage = "Arşiv klasörü açılırken hata: ";
        public const string ErrorOccurredWhileSelectingStorageLocation = "Arşiv konumu seçilirken bir hata oluştu.";
        public const string ErrorOccurredWhileSelectingStorageLocationWithMessage = "Arşiv konumu seçilirken hata: ";
        public const string EmptyStorageLocationPath = "Lütfen yeni arşiv konumunu seçin.";
        public const string StorageLocationUpdateMessage = "Arşiv konumu güncellendi.";
        public const string UpdateStorageLocationErrorMessage = "Arşiv konumu güncellenirken bir hata oluştu.";
        /// <summary>
        /// The leading and trailing spaces let this text sit between other parts when it is
        /// concatenated.
        /// </summary>
        public const string DALVENIXServiceStopStartException = " DALVENIX servisi yeniden başlatılamadı. ";
    }
}
