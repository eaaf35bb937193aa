/*
 * Declares the one-to-many foreign-key association between `Loan` and `Property` at assembly
 * level, and the `ObjectContext` through which the rest of the program queries and adds both
 * entity types. Each constructor binds to the "LoansDBEntities" container and turns on lazy
 * loading. The two entity sets are created on first access and reused for the life of the context.
 */
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("LoansDBModel", "FK_Properties_Loans", "Loans", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(ClientExpressionInHierarchy.Models.Loan), "Properties", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ClientExpressionInHierarchy.Models.Property), true)]

namespace ClientExpressionInHierarchy.Models
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;


    public class LoansDBEntities : ObjectContext
    {
        public LoansDBEntities()
            : base("name=LoansDBEntities", "LoansDBEntities")
        {
            // Lazy loading lets navigation properties such as `Loan.Properties` fetch related rows
            // the first time they are read.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes a connection string directly, for callers that bypass the named configuration
        /// entry.
        /// </summary>
        public LoansDBEntities(string connectionString)
            : base(connectionString, "LoansDBEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public LoansDBEntities(EntityConnection connection)
            : base(connection, "LoansDBEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }


        public ObjectSet<Loan> Loans
        {
            get
            {
                // The first read creates the set; every later read on this context returns that
                // same instance.
                if ((_Loans == null))
                {
                    _Loans = base.CreateObjectSet<Loan>("Loans");
                }
                return _Loans;
            }
        }
        private ObjectSet<Loan> _Loans;

        public ObjectSet<Property> Properties
        {
            get
            {
                if ((_Properties == null))
                {
                    _Properties = base.CreateObjectSet<Property>("Properties");
                }
                return _Properties;
            }
        }
        private ObjectSet<Property> _Properties;


        public void AddToLoans(Loan loan)
        {
            // Only marks the loan as added. No row is written until the context saves changes.
            base.AddObject("Loans", loan);
        }
    
        public void AddToProperties(Property property)
        {
            base.AddObject("Properties", property);
        }

    }
}
