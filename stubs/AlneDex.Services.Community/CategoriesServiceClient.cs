// Stand-in for the Community service's categories client (AlneDex.Services.Community.Contracts),
// a server that can't be had here. It answers from categorization-systems.txt in the folder named by
// the environment variable CATEGORIZATION_STUB_DATA: one line per definition, "UniqueName=FileId".
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.IO;
    using Fenlalio.CommonLibrary.SOA;

    public class CategorizationSystemByUniqueNameRequestMessage
    {
        // The stand-in needs no caller information; the real service takes it with the request.
        public CategorizationSystemByUniqueNameRequestMessage(RequestMessageInfo info)
        {
        }

        public string UniqueName { get; set; }
    }

    public class CategorizationSystemByUniqueNameQueryResultSetDataContract
    {
        public string FileId { get; set; }
    }

    public class CategorizationSystemByUniqueNameResponseMessage
    {
        public CategorizationSystemByUniqueNameQueryResultSetDataContract QueryResult { get; set; }
    }

    public class CategoriesServiceClient : IDisposable
    {
        public CategorizationSystemByUniqueNameResponseMessage CategorizationSystemByUniqueName(CategorizationSystemByUniqueNameRequestMessage request)
        {
            CategorizationSystemByUniqueNameResponseMessage response = new CategorizationSystemByUniqueNameResponseMessage();
            string index = Path.Combine(Environment.GetEnvironmentVariable("CATEGORIZATION_STUB_DATA"), "categorization-systems.txt");
            foreach (string line in File.ReadLines(index))
            {
                string[] parts = line.Split('=', 2);
                if (parts.Length == 2 && parts[0].Trim() == request.UniqueName)
                {
                    response.QueryResult = new CategorizationSystemByUniqueNameQueryResultSetDataContract() { FileId = parts[1].Trim() };
                    break;
                }
            }
            return response;
        }

        public void Dispose()
        {
        }
    }
}
