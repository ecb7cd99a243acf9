using System.Net;
using System.Text;

namespace REFORMATOR
{
    /// <summary>
    /// Fetches a page: Request(url), then ResponseBody holds its text.
    /// </summary>
    public class HTTPGet
    {
        public string ResponseBody = "";

        public void Request(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                ResponseBody = client.DownloadString(url);
            }
        }
    }
}
