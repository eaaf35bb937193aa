/*
 * Defines the loan entity for an Entity Framework `ObjectContext`: the key `LoanID`, a required
 * `Name`, and a collection of the loan's `Property` rows. Scalar setters report changes through
 * `EntityObject` so the owning context tracks edits. The `Properties` collection is resolved by
 * the relationship manager using the association and role names declared at assembly level in
 * LoansDBEntities.cs.
 */
namespace ClientExpressionInHierarchy.Models
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    [EdmEntityTypeAttribute(NamespaceName="LoansDBModel", Name="Loan")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Loan : EntityObject
    {
    
        /// <summary>
        /// Sets only the two non-nullable scalars. A null name throws here, in the `Name` setter.
        /// </summary>
        public static Loan CreateLoan(int loanID, string name)
        {
            Loan loan = new Loan();
            loan.LoanID = loanID;
            loan.Name = name;
            return loan;
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LoanID
        {
            get
            {
                return _LoanID;
            }
            set
            {
                // Assigning the current key again raises no change notification and leaves the
                // entity unmodified.
                if (_LoanID != value)
                {
                    ReportPropertyChanging("LoanID");
                    _LoanID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LoanID");
                }
            }
        }
        private int _LoanID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The false argument marks the column non-nullable, so `SetValidValue` rejects
                // null instead of storing it.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        [EdmRelationshipNavigationPropertyAttribute("LoansDBModel", "FK_Properties_Loans", "Properties")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Property> Properties
        {
            get
            {
                // The association name and role must match the assembly-level `EdmRelationship`
                // attribute exactly, or the lookup fails. With lazy loading on, a first read can
                // query the loan's properties.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Property>("LoansDBModel.FK_Properties_Loans", "Properties");
            }
            set
            {
                // A null value is ignored. A non-null collection is installed as the related
                // collection, for example during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Property>("LoansDBModel.FK_Properties_Loans", "Properties", value);
                }
            }
        }

    }
}
