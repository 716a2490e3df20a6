/*
 * Checks that the context saves all three entity types and rejects a repeated AracTanimlama Kod on
 * in-memory SQLite.
 */
using GalbeLor.Logistic.Context;
using GalbeLor.Logistic.Model;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class ContextTests
{
    [Fact]
    public void StoresAndRefusesDuplicateKod()
    {
        using var db = new GalbeLorLogisticDatabaseContext(new DbContextOptionsBuilder<GalbeLorLogisticDatabaseContext>()
            .UseSqlite("Data Source=:memory:").Options);
        // In-memory SQLite lasts only while its connection stays open, so the schema must outlive
        // EnsureCreated.
        db.Database.OpenConnection();
        db.Database.EnsureCreated();
        db.AddRange(new AracTanimlama { Kod = "A" }, new SoforTanimlama(), new KisiAracYetkisi());
        db.SaveChanges();
        // Clearing tracking makes the query read from the database.
        db.ChangeTracker.Clear();
        Assert.Equal("A", Assert.Single(db.AracTanimlamas).Kod);
        db.Add(new AracTanimlama { Kod = "A" });
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
    }
}
