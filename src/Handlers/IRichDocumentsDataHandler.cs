namespace ZenreDor.Building
{
    public interface IRichDocumentsDataHandler
    {
        /// <summary>
        /// Πίνακας στον οποίο αποθηκεύονται όλα τα έγγραφα προς εκτύπωση
        /// </summary>
        dsRichDocuments RichDocumentsData { get; set; }
        dsRichDocumentsSystem RichDocumentsSystemData { get; set; }

        dsRichDocumentsSystem RichDocumentsSystemProgramData { get; set; }
    }
}
