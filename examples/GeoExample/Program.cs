/*
 * Runs everything in one GeoEntities context: the insert, if any, is saved before the ordered
 * query runs, so a new presenter appears in the listing, and the factory is registered first so
 * that the context's connection can resolve the provider name Npgsql.
 */
namespace GeoExample {
    using System;
    using System.Data.Common;
    using System.Linq;
    using MsamVEdemo.Web;
    using Npgsql;

    /// <summary>
    /// Adds the presenter given as PresenterID and PresenterName, if any, then prints every presenter ordered by name.
    /// </summary>
    public static class Program {
        public static void Main(string[] args) {
            DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
            using (GeoEntities context = new GeoEntities()) {
                if (args.Length == 2) {
                    // int.Parse throws FormatException on a non-numeric first argument, before
                    // anything is added or saved.
                    context.AddToPresenters(Presenters.CreatePresenters(int.Parse(args[0]), args[1]));
                    context.SaveChanges();
                }
                foreach (Presenters presenter in context.Presenters.OrderBy(p => p.PresenterName)) {
                    Console.WriteLine(presenter.PresenterID + "\t" + presenter.PresenterName);
                }
            }
        }
    }
}
