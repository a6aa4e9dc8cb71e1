/*
 * Tests reading and using a definition without the cache, from one fixed XML sample. Read
 * deserializes the sample, and Identifiers flattens a list of new entities to their identifiers.
 * The tests check that repeatable items, those with MaxOccurs unbounded, stay out of built
 * instances at every depth, while GetMultipleConfigItems lists exactly those items. The cache
 * manager tests reuse Xml as their file content.
 */
namespace AlneDex.CategorizationSystem.MetaModel.Tests
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Xunit;

    public class CategorizationSystemConfigTests
    {
        // Products: a main simple item, a complex item holding a repeatable simple item and a
        // complex item with one more level, and a repeatable complex item at the top.
        public const string Xml =
            "<CategorizationSystem xmlns=\"http://www.indracompany.com/mdastudio/models/categorization\" UniqueName=\"Products\" Selectable=\"true\">" +
            "<Label TranslatorKey=\"products.key\" Default=\"Products\">Products of the shop</Label>" +
            "<SimpleItem UniqueIdentifier=\"Family\" MinOccurs=\"1\" MaxOccurs=\"1\" IsMainCategory=\"true\" CategoryTypeRefDataCode=\"FAM\" />" +
            "<ComplexItem UniqueIdentifier=\"Origin\" MinOccurs=\"0\" MaxOccurs=\"1\">" +
            "<SimpleItem UniqueIdentifier=\"Country\" MinOccurs=\"1\" MaxOccurs=\"1\" CategoryTypeRefDataCode=\"CTRY\" />" +
            "<SimpleItem UniqueIdentifier=\"Region\" MinOccurs=\"0\" MaxOccurs=\"unbounded\" CategoryTypeRefDataCode=\"REG\" />" +
            "<ComplexItem UniqueIdentifier=\"Site\" MinOccurs=\"0\" MaxOccurs=\"1\">" +
            "<SimpleItem UniqueIdentifier=\"City\" MinOccurs=\"1\" MaxOccurs=\"1\" CategoryTypeRefDataCode=\"CITY\" />" +
            "<SimpleItem UniqueIdentifier=\"Street\" MinOccurs=\"0\" MaxOccurs=\"unbounded\" CategoryTypeRefDataCode=\"STR\" />" +
            "</ComplexItem>" +
            "</ComplexItem>" +
            "<ComplexItem UniqueIdentifier=\"Supplier\" MinOccurs=\"0\" MaxOccurs=\"unbounded\">" +
            "<SimpleItem UniqueIdentifier=\"SupplierName\" MinOccurs=\"1\" MaxOccurs=\"1\" CategoryTypeRefDataCode=\"SUP\" />" +
            "<SimpleItem UniqueIdentifier=\"Contact\" MinOccurs=\"0\" MaxOccurs=\"unbounded\" CategoryTypeRefDataCode=\"CON\" />" +
            "</ComplexItem>" +
            "</CategorizationSystem>";

        private static CategorizationSystemConfig Read()
        {
            // Deserialize reads from a stream, so the string is first turned into UTF-8 bytes.
            return CategorizationSystemConfig.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(Xml)));
        }

        private static string[] Identifiers(CategorizationItemCUDListDataContract items)
        {
            // Assumes NewEntities is set. A list without it would throw here, not fail an
            // assertion.
            return items.NewEntities.Select(item => item.Identifier).ToArray();
        }

        [Fact]
        public void Deserialize_ReadsLabelAttributesAndNestedItems()
        {
            CategorizationSystemConfig config = Read();

            Assert.Equal("Products", config.UniqueName);
            // Selectable comes from the root attribute "true".
            Assert.True(config.Selectable);
            Assert.Equal("products.key", config.Label.TranslatorKey);
            Assert.Equal("Products", config.Label.Default);
            // Value is the element's text, while TranslatorKey and Default are its attributes.
            Assert.Equal("Products of the shop", config.Label.Value);
            CategorizationSimpleItem family = Assert.IsType<CategorizationSimpleItem>(config.Items[0]);
            Assert.True(family.IsMainCategory);
            Assert.Equal("FAM", family.CategoryTypeRefDataCode);
            // The "1" and "0" occurrence values map to OccursEnum.Item1 and OccursEnum.Item0, and
            // "unbounded" maps to OccursEnum.unbounded.
            Assert.Equal(OccursEnum.Item1, family.MinOccurs);
            CategorizationComplexItem origin = Assert.IsType<CategorizationComplexItem>(config.Items[1]);
            // Origin has no IsMainCategory attribute, and the absent attribute reads as false.
            Assert.False(origin.IsMainCategory);
            Assert.Equal(OccursEnum.Item0, origin.MinOccurs);
            // Items keeps document order, so Origin's Items[1] is Region, the repeatable one.
            Assert.Equal(OccursEnum.unbounded, origin.Items[1].MaxOccurs);
            CategorizationComplexItem site = Assert.IsType<CategorizationComplexItem>(origin.Items[2]);
            Assert.Equal("Street", site.Items[1].UniqueIdentifier);
        }

        [Fact]
        public void GetItemByIdentifier_FindsItemsAtAnyDepthAndNullForUnknown()
        {
            CategorizationSystemConfig config = Read();

            // Street sits three levels down, inside Origin and then Site, which shows the search
            // goes into nested complex items.
            Assert.Equal("STR", ((CategorizationSimpleItem)config.GetItemByIdentifier("Street")).CategoryTypeRefDataCode);
            Assert.IsType<CategorizationComplexItem>(config.GetItemByIdentifier("Supplier"));
            Assert.Null(config.GetItemByIdentifier("Unknown"));
        }

        [Fact]
        public void CreateInstance_BuildsNonRepeatableItemsAtEveryDepth()
        {
            CategorizationDataContract first = Read().CreateInstance();
            CategorizationDataContract second = Read().CreateInstance();

            // Two instances built from two reads get different Ids.
            Assert.NotEqual(first.Id, second.Id);
            Assert.Equal("Products", first.MetaModelUniqueName);
            // Supplier is dropped at the top because its MaxOccurs is unbounded. Origin stays even
            // though its MinOccurs is 0, so inclusion depends on MaxOccurs, not MinOccurs.
            Assert.Equal(new[] { "Family", "Origin" }, Identifiers(first.Items));
            CategorizationItemCreateDataContract family = first.Items.NewEntities[0];
            Assert.True(family.IsMain);
            Assert.Equal("FAM", family.CategoryTypeRefDataCode);
            Assert.Equal(CategorizationItemTypeDataContract.Simple, family.Type);
            CategorizationItemCreateDataContract origin = first.Items.NewEntities[1];
            Assert.Equal(CategorizationItemTypeDataContract.Complex, origin.Type);
            // Within Origin, Region is dropped, so Country and Site remain. Within Site, Street is
            // dropped, so only City remains.
            Assert.Equal(new[] { "Country", "Site" }, Identifiers(origin.Items));
            Assert.Equal(new[] { "City" }, Identifiers(origin.Items.NewEntities[1].Items));
        }

        [Fact]
        public void CreateCategorizationItemInstance_BuildsARepeatableComplexItem()
        {
            CategorizationSystemConfig config = Read();

            // A repeatable item is built on its own from its config item, here Supplier, found
            // through GetItemByIdentifier.
            CategorizationItemDataContract supplier = config.CreateCategorizationItemInstance(config.GetItemByIdentifier("Supplier"));

            Assert.Equal("Supplier", supplier.Identifier);
            Assert.Equal(CategorizationItemTypeDataContract.Complex, supplier.Type);
            // The built item gets an Id of its own, not the default 0.
            Assert.NotEqual(0, supplier.Id);
            // Inside the repeatable Supplier, only SupplierName is built. Contact is dropped
            // because it repeats too.
            Assert.Equal(new[] { "SupplierName" }, Identifiers(supplier.Items));
            Assert.Equal("SUP", supplier.Items.NewEntities[0].CategoryTypeRefDataCode);
        }

        [Fact]
        public void GetMultipleConfigItems_ListsRepeatableItemsAtEveryDepth()
        {
            string[] identifiers = Read().GetMultipleConfigItems().Select(item => item.UniqueIdentifier).ToArray();

            // The order is depth first in document order: Region, then Street inside Site, then
            // Supplier itself, then its child Contact. A repeatable item is listed before its
            // children, and a repeatable child inside a repeatable item is still listed.
            Assert.Equal(new[] { "Region", "Street", "Supplier", "Contact" }, identifiers);
        }
    }
}
