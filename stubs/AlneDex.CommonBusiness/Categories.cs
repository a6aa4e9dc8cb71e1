// Stand-in for the categorization data contracts of AlneDex.CommonBusiness.Services.Contracts,
// which no registry serves: plain types with the members the library sets.
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    using Fenlalio.CommonLibrary.SOA;

    public enum CategorizationItemTypeDataContract
    {
        Simple,
        Complex,
    }

    public class CategorizationDataContract
    {
        public long Id { get; set; }

        public string MetaModelUniqueName { get; set; }

        public CategorizationItemCUDListDataContract Items { get; set; }
    }

    public class CategorizationItemCUDListDataContract
    {
        public CustomListDataContract<CategorizationItemCreateDataContract> NewEntities { get; set; }
    }

    public class CategorizationItemDataContract
    {
        public long Id { get; set; }

        public string Identifier { get; set; }

        public bool IsMain { get; set; }

        public string CategoryTypeRefDataCode { get; set; }

        public CategorizationItemTypeDataContract Type { get; set; }

        public CategorizationItemCUDListDataContract Items { get; set; }
    }

    public class CategorizationItemCreateDataContract : CategorizationItemDataContract
    {
    }
}
