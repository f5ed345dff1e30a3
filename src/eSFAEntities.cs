/*
 * A database-first Entity Framework context bound to the eSFAEntities configuration entry. It
 * exposes invoice headers and lines, T_FEL rows, and credit notes with their lines.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace eSFA_FELEntidades
{
    public class eSFAEntities : DbContext
    {
        public eSFAEntities()
            : base("name=eSFAEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by convention, so the
            // mapping has to come from the model named in the connection string.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<T_INVOICE> T_INVOICE { get; set; }
        public virtual DbSet<T_INVOICE_ROW> T_INVOICE_ROW { get; set; }
        public virtual DbSet<T_FEL> T_FEL { get; set; }
        public virtual DbSet<t_credit_note> t_credit_note { get; set; }
        public virtual DbSet<t_credit_note_row> t_credit_note_row { get; set; }
    }
}
