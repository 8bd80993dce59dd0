/*
 * Runs the Books.sql script, adds one book per command-line argument with IDs above the current
 * highest, saves, and prints every book's ID and name in ID order.
 */
using System;
using System.IO;
using System.Linq;
using WcfDataServiceSample;

class Program {
    static void Main(string[] args) {
        using (var context = new SampleDbEntities()) {
            context.ExecuteStoreCommand(File.ReadAllText("Books.sql"));
            // Casting to int? makes Max yield null on an empty table, so the first new ID is 1.
            int id = context.Books.Select(b => (int?)b.ID).Max() ?? 0;
            foreach (string name in args) {
                context.AddToBooks(Book.CreateBook(++id, name));
            }
            context.SaveChanges();
            foreach (Book book in context.Books.OrderBy(b => b.ID)) {
                Console.WriteLine("{0} {1}", book.ID, book.BookName);
            }
        }
    }
}
