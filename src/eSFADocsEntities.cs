/*
 * A database-first Entity Framework context that takes its connection string and model from the
 * eSFADocsEntities configuration entry and exposes the T_INVOICE_DOC set.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace eSFA_FELEntidades
{
    public class eSFADocsEntities : DbContext
    {
        public eSFADocsEntities()
            : base("name=eSFADocsEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<T_INVOICE_DOC> T_INVOICE_DOC { get; set; }
    }
}
