/*
 * Downloads a URL's bytes and decodes them into a Bitmap, returning null when any step fails.
 */
using System.Drawing;
using System.IO;
using System.Net;

namespace BelmeniaReference
{
    /// <summary>
    /// 画像取得用WebClient
    /// </summary>
    public class CustomWebClient : WebClient
    {
        /// <summary>
        /// 画像をダウンロードする。取得できないときはnull
        /// </summary>
        public Bitmap DownloadBmpEasy(string prmUrl)
        {
            try
            {
                using (var stream = new MemoryStream(DownloadData(prmUrl)))
                using (var image = Image.FromStream(stream))
                {
                    // The image is copied because an image from FromStream needs its stream kept
                    // open, and the copy lets both be disposed here.
                    return new Bitmap(image);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
