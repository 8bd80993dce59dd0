/*
 * xUnit tests for the Books entity set; the constructor runs before each test, deleting
 * SampleDb.sqlite and rerunning Books.sql, and each test writes through one context and then reads
 * back through another.
 */
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using WcfDataServiceSample;
using Xunit;

public class BookTests {
    static readonly string Configured = ConfigurationManager.ConnectionStrings["SampleDbEntities"].ConnectionString;

    public BookTests() {
        File.Delete("SampleDb.sqlite");
        using (var context = new SampleDbEntities()) {
            context.ExecuteStoreCommand(File.ReadAllText("Books.sql"));
        }
    }

    [Fact]
    public void AddedBooksAreReadBackInIdOrder() {
        using (var context = new SampleDbEntities()) {
            // Added in reverse ID order so the expected sequence comes from OrderBy, not from
            // insertion order.
            context.AddToBooks(Book.CreateBook(2, "Second"));
            context.AddToBooks(Book.CreateBook(1, "First"));
            context.SaveChanges();
        }
        using (var context = new SampleDbEntities(Configured)) {
            Assert.Equal(new[] { "1 First", "2 Second" },
                context.Books.OrderBy(b => b.ID).AsEnumerable().Select(b => b.ID + " " + b.BookName));
        }
    }

    [Fact]
    public void RenamedBookIsSavedAndNullNameIsRefused() {
        using (var context = new SampleDbEntities(new EntityConnection(Configured))) {
            context.AddToBooks(Book.CreateBook(1, "Old"));
            context.SaveChanges();
            Book book = context.Books.Single();
            book.BookName = "New";
            context.SaveChanges();
            // Refusing null leaves the saved name unchanged, which the second context confirms by
            // reading back New.
            Assert.Throws<ConstraintException>(() => book.BookName = null);
        }
        using (var context = new SampleDbEntities()) {
            Assert.Equal("New", context.Books.Single().BookName);
        }
    }
}
