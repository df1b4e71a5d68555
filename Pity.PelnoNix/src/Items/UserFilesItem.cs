/*
 * One file in ZestawPackItem.UserFiles, given as Base64 content, a Podatnik flag and XML text.
 */
namespace Pity.PelnoNix.Items
{
    public class UserFilesItem
    {
        public string FileBase64 { get; set; }
        public bool Podatnik { get; set; }
        public string Xml { get; set; }
    }
}
