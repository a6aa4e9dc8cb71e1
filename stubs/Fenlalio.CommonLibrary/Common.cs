// Stand-in for the small types of the maker's common library (Fenlalio.CommonLibrary), which no
// registry serves: the application names, the system settings, the entity id and the SOA message types.
namespace Fenlalio.CommonLibrary.Common
{
    public enum ApplicationNamesEnum
    {
        WebDom,
    }

    public static class CommonSettings
    {
        public static string SystemCompanyCode { get; set; } = "SYSTEM";

        public static string SystemUserCode { get; set; } = "SYSTEM";
    }
}

namespace Fenlalio.CommonLibrary.Entities
{
    using System;

    public class BaseEntity
    {
        public static long GenerateRandomId()
        {
            return Random.Shared.NextInt64(1, long.MaxValue);
        }
    }
}

namespace Fenlalio.CommonLibrary.SOA
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;

    public class RequestMessageInfo
    {
        public ApplicationNamesEnum ApplicationName { get; set; }

        public string CompanyCode { get; set; }

        public string UserCode { get; set; }
    }

    public class CustomListDataContract<T> : List<T>
    {
    }
}
