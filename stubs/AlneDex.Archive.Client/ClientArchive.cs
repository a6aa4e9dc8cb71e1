// Stand-in for the archive's client (AlneDex.Archive.Client), a server that can't be had here.
// The file for an id is the file of that name in the folder named by CATEGORIZATION_STUB_DATA.
namespace AlneDex.Archive.Client
{
    using System;
    using System.IO;

    public class ClientArchive
    {
        /// <summary>
        /// Returns the bytes of the file, or null when the archive has no file with that id.
        /// </summary>
        public byte[] RetrievePublicFileData(string fileId)
        {
            string path = Path.Combine(Environment.GetEnvironmentVariable("CATEGORIZATION_STUB_DATA"), fileId);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
