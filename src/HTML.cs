/*
 * Downloads a page's raw bytes synchronously and decodes them with the encoding named by the
 * caller.
 */
using System.Net.Http;
using System.Text;

namespace Code.Apply
{
    public class HTML
    {
        /// <summary>
        /// 获取网页内容
        /// </summary>
        public string GetHTML(string url, string encoding)
        {
            using HttpClient client = new HttpClient();
            byte[] data = client.GetByteArrayAsync(url).GetAwaiter().GetResult();
            // Encoding.GetEncoding throws if the encoding name is not recognized.
            return Encoding.GetEncoding(encoding).GetString(data);
        }
    }
}
