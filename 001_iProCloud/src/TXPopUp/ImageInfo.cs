/*
 * Plain data holder pairing four text fields with raw image bytes; it has no logic.
 */
using System;

namespace iProCloud.TXPopUp
{
    internal class ImageInfo
    {
        public String PreView { get; set; }
        public String Path { get; set; }
        public String Size { get; set; }
        public String Memo { get; set; }
        public byte[] Image { get; set; }
    }
}
