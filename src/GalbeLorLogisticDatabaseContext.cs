/*
 * Entity Framework Core context that exposes three entity sets and adds a unique database index on
 * AracTanimlama.Kod.
 */
using Microsoft.EntityFrameworkCore;
using GalbeLor.Logistic.Model;

namespace GalbeLor.Logistic.Context
{
    public class GalbeLorLogisticDatabaseContext : DbContext
    {
        public GalbeLorLogisticDatabaseContext(DbContextOptions<GalbeLorLogisticDatabaseContext> options) : base(options)
        {
        }

        public DbSet<AracTanimlama> AracTanimlamas { get; set; }
        public DbSet<SoforTanimlama> SoforTanimlamas { get; set; }
        public DbSet<KisiAracYetkisi> KisiAracYetkisis { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Because the index is unique, saving a second AracTanimlama whose Kod already exists
            // fails in the database.
            modelBuilder.Entity<AracTanimlama>()
                .HasIndex(p => p.Kod)
                .IsUnique(true);
        }
    }
}
