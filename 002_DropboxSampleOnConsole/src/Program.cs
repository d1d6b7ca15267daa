/*
 * Creates a Dropbox client, then asks it for Calendar.png and passes a callback that saves the
 * returned bytes to a local file.
 */
using DradeVan.Net.Dropbox;
using System.IO;

namespace DropboxSampleOnConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            DropboxClient client = CreateDropboxClient();
            client.GetFile("Calendar.png", bytes =>
            {
               // WriteAllBytes creates the file, or overwrites it if it exists.
               File.WriteAllBytes(@"C:\Calendar.png", bytes);
            });
        }
        private static DropboxClient CreateDropboxClient()
        {
            return new DropboxClient("", "", "", "");
        }
    }
}
