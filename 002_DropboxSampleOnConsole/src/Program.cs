using DradeVan.Net.Dropbox;
using System.IO;

namespace DropboxSampleOnConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            DropboxClient c = CreateDropboxClient();
            c.GetFile("Calendar.png", bb =>
            {
               // WriteAllBytes replaces any existing file at this path with the downloaded bytes.
               File.WriteAllBytes(@"C:\Calendar.png", bb);
            });
        }
        /// <summary>
        /// Builds the client from four constructor arguments.
        /// </summary>
        private static DropboxClient CreateDropboxClient()
        {
            DropboxClient c = new DropboxClient("", "", "", "");

            return c;
        }
    }
}
