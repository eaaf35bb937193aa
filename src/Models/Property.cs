/*
 * Defines the property entity: the key `PropertyID`, the required strings `Name`, `Type` and
 * `FullAddress`, the integers `LoanCount` and `LoanID`, and internal navigation to the owning
 * `Loan`. `LoanID` holds the foreign-key value of the assembly-level association, and the home
 * controller filters on it. `Loan` and `LoanReference` reach the same relationship end through the
 * relationship manager: one gives the entity, the other gives the reference object. Every setter
 * wraps its assignment in `ReportPropertyChanging`/`ReportPropertyChanged` so the owning context
 * records the edit.
 */
namespace ClientExpressionInHierarchy.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    [EdmEntityTypeAttribute(NamespaceName="LoansDBModel", Name="Property")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Property : EntityObject
    {
    
        /// <summary>
        /// Every column is non-nullable, so all six values are required, and a null string throws
        /// in its setter. For example, `CreateProperty(1, "A", "B", "C", 0, 5)` yields an entity
        /// with key 1 whose `LoanID` of 5 points it at loan 5.
        /// </summary>
        public static Property CreateProperty(int propertyID, string name, string type, string fullAddress, int loanCount, int loanID)
        {
            Property property = new Property();
            property.PropertyID = propertyID;
            property.Name = name;
            property.Type = type;
            property.FullAddress = fullAddress;
            property.LoanCount = loanCount;
            property.LoanID = loanID;
            return property;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int PropertyID
        {
            get
            {
                return _PropertyID;
            }
            set
            {
                // Only the key setter compares first. Re-assigning the same key raises no
                // notification, while the other setters report a change on every assignment.
                if (_PropertyID != value)
                {
                    ReportPropertyChanging("PropertyID");
                    _PropertyID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PropertyID");
                }
            }
        }
        private int _PropertyID;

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
                // The false argument makes `SetValidValue` reject null, because `Name` is a
                // non-nullable column.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                // Null is rejected here as well, so `Type` can never be left null once set through
                // this property.
                _Type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
            }
        }
        private string _Type;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FullAddress
        {
            get
            {
                return _FullAddress;
            }
            set
            {
                ReportPropertyChanging("FullAddress");
                // The same non-null rule applies to `FullAddress`.
                _FullAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FullAddress");
            }
        }
        private string _FullAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int LoanCount
        {
            get
            {
                return _LoanCount;
            }
            set
            {
                ReportPropertyChanging("LoanCount");
                // Any int is accepted. There is no range check, so zero and negative counts are
                // stored as given.
                _LoanCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LoanCount");
            }
        }
        private int _LoanCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int LoanID
        {
            get
            {
                return _LoanID;
            }
            set
            {
                ReportPropertyChanging("LoanID");
                // Changing this value changes which loan the property belongs to in the
                // foreign-key association. There is no equality check, so assigning the same id
                // still reports a change.
                _LoanID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LoanID");
            }
        }
        private int _LoanID;

        [EdmRelationshipNavigationPropertyAttribute("LoansDBModel", "FK_Properties_Loans", "Loans")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        internal Loan Loan
        {
            get
            {
                // Returns the owning loan when it is loaded or attached. With lazy loading on, the
                // first read may query it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Loan>("LoansDBModel.FK_Properties_Loans", "Loans").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Loan>("LoansDBModel.FK_Properties_Loans", "Loans").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        internal EntityReference<Loan> LoanReference
        {
            get
            {
                // Exposes the reference object itself, for example to load the loan explicitly or
                // to read its key without loading it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Loan>("LoansDBModel.FK_Properties_Loans", "Loans");
            }
            set
            {
                // A null value is ignored. A non-null reference is installed as the related end,
                // for example during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Loan>("LoansDBModel.FK_Properties_Loans", "Loans", value);
                }
            }
        }
    }
}
