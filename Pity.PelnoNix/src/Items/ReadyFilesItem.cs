/*
 * One finished file sent in the files array of ApiClass.UploadZestaw, with Base64 content and a
 * Main flag.
 */
namespace Pity.PelnoNix.Items
{
    public class ReadyFilesItem
    {
        public string FileBase64 { get; set; }
        public bool Main { get; set; }
        public string Nazwa { get; set; }
        public string RodzajFormualrza { get; set; }
    }
}
