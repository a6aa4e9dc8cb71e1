// Fetches a categorization system by unique name and shows what the library does with it:
//   CATEGORIZATION_STUB_DATA=example/data dotnet run --project example -- <UniqueName> [<ItemIdentifier>...]
namespace AlneDex.CategorizationSystem.MetaModel.Example
{
    using System;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;

    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no unique name there is nothing to fetch, so it prints usage and exits with
            // code 2, kept apart from code 1, which is used for failures.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: <UniqueName> [<ItemIdentifier>...]");
                return 2;
            }
            try
            {
                CategorizationSystemConfigCacheManager cache = CategorizationSystemConfigCacheManager.Instance;
                CategorizationSystemConfig config = cache.Get(args[0]);
                // Prefers the label's element text and falls back to its Default attribute. With
                // no label, both are null and the name prints blank.
                Console.WriteLine("Categorization system {0}: {1}", config.UniqueName, config.Label?.Value ?? config.Label?.Default);

                // Per the tests, the new instance holds only items that cannot repeat, at every
                // depth. The repeatable ones are built one at a time in the loop that follows.
                CategorizationDataContract instance = config.CreateInstance();
                Console.WriteLine("New categorization {0} of {1}:", instance.Id, instance.MetaModelUniqueName);
                PrintItems(instance.Items, "  ");

                Console.WriteLine("Repeatable items:");
                foreach (CategorizationItem item in config.GetMultipleConfigItems())
                {
                    PrintItem(config.CreateCategorizationItemInstance(item), "  ");
                }

                // Starts at 1 because args[0] is the unique name. Each later argument is an item
                // identifier to look up.
                for (int i = 1; i < args.Length; i++)
                {
                    CategorizationItem item = config.GetItemByIdentifier(args[i]);
                    // GetItemByIdentifier searches every depth and gives null for an unknown
                    // identifier, so that case is reported instead of dereferenced.
                    Console.WriteLine(item == null
                        ? string.Format("Item {0}: none has it", args[i])
                        : string.Format("Item {0}: {1}, MinOccurs {2}, MaxOccurs {3}", args[i], item.GetType().Name, item.MinOccurs, item.MaxOccurs));
                }

                PrintCache("Cache:", cache);
                // After this, the second listing lacks args[0], and a later Get would fetch it
                // again.
                cache.RemoveSingleEntry(args[0]);
                PrintCache("Cache after removing " + args[0] + ":", cache);
                return 0;
            }
            catch (Exception e)
            {
                // Any failure ends here with code 1, for example a definition whose file the
                // archive lacks.
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static void PrintItems(CategorizationItemCUDListDataContract items, string indent)
        {
            // A null list prints nothing, which also ends the recursion from PrintItem.
            if (items != null)
            {
                foreach (CategorizationItemCreateDataContract item in items.NewEntities)
                {
                    PrintItem(item, indent);
                }
            }
        }

        private static void PrintItem(CategorizationItemDataContract item, string indent)
        {
            // Family, for example, prints as "Family (Simple, main, FAM)". The main and code parts
            // are left out when false or null.
            Console.WriteLine("{0}{1} ({2}{3}{4})", indent, item.Identifier, item.Type,
                item.IsMain ? ", main" : "", item.CategoryTypeRefDataCode == null ? "" : ", " + item.CategoryTypeRefDataCode);
            PrintItems(item.Items, indent + "  ");
        }

        private static void PrintCache(string title, CategorizationSystemConfigCacheManager cache)
        {
            Console.WriteLine(title);
            foreach (var entry in cache.GetFullInfo())
            {
                Console.WriteLine("  {0} -> {1}", entry.Key, entry.Value);
            }
        }
    }
}
