/*
 * Entity Framework context that opens the connection named DB_CookTodayEntities in configuration
 * and exposes one set per entity. Because OnModelCreating throws, the model has to come from a
 * database-first mapping.
 */
namespace VIVAapp.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public class DB_CookTodayEntities : DbContext
    {
        public DB_CookTodayEntities()
            : base("name=DB_CookTodayEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when building a code-first model, so throwing stops it from
            // inferring a model from the classes.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<user> users { get; set; }
        public virtual DbSet<comment> comments { get; set; }
        public virtual DbSet<Recipe> Recipes { get; set; }
    }
}
