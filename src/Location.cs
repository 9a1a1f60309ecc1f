/*
 * Defines a Location entity for Entity Framework's object-services layer, made of an integer key
 * and eleven nullable strings, one for each mapped column. CreateLocation builds an instance with
 * only the key set. Every property setter wraps its assignment between ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker of an attached context can record which properties
 * changed. The key setter skips all three steps when the value is unchanged, while the string
 * setters run them on every assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace IxneVio
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CorporateModel", Name="Location")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Location : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Location object.
        /// </summary>
        /// <param name="locID">Initial value of the LocID property.</param>
        public static Location CreateLocation(int locID)
        {
            // Only the key is required, so every string property starts as null, which the
            // nullable mappings allow; for example, CreateLocation(7) gives LocID 7 and Name null.
            Location location = new Location();
            location.LocID = locID;
            return location;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Backing field for the entity key; it holds 0 until the factory or a caller sets it.
        /// </summary>
        private int _LocID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LocID
        {
            get
            {
                return _LocID;
            }
            set
            {
                // Assigning the current value returns without raising any notification, so setting
                // the key to the same number does not mark it modified.
                if (_LocID != value)
                {
                    this.ReportPropertyChanging("LocID");
                    // For a non-nullable int, SetValidValue has no null to reject and returns the
                    // value as given.
                    _LocID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LocID");
                }
            }
        }

        /// <summary>
        /// Backing field for the name; null means no value, since the mapping is nullable.
        /// </summary>
        private string _Name;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Changing is reported before the field is overwritten so the tracker can see the
                // old value, and Changed is reported after; both use the same property name.
                this.ReportPropertyChanging("Name");
                // Passing true allows null, and because this setter has no equality check,
                // assigning the same string again still reports a change.
                _Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }

        private string _Address;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                // Same sequence as Name: report, store with null allowed, report, with no check
                // for an unchanged value.
                _Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }

        private string _City;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                this.ReportPropertyChanging("City");
                // City follows the same pattern; a null city is stored as given.
                _City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }

        private string _State;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                // State is an unbounded string here, so any length or format passes through
                // SetValidValue unchanged apart from the null check.
                _State = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("State");
            }
        }

        private string _Phone;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                this.ReportPropertyChanging("Phone");
                // Phone is kept as text, so formatting characters are stored exactly as given.
                _Phone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
            }
        }

        private string _Carryout;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Carryout
        {
            get
            {
                return _Carryout;
            }
            set
            {
                this.ReportPropertyChanging("Carryout");
                // Carryout is a string rather than a bool, so no value set is enforced by this
                // setter.
                _Carryout = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Carryout");
            }
        }

        private string _Dine_in;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Dine_in
        {
            get
            {
                return _Dine_in;
            }
            set
            {
                // The names passed to the report calls must match the property name exactly,
                // including underscores such as Dine_in, so the tracker can match the notification
                // to the mapped member.
                this.ReportPropertyChanging("Dine_in");
                _Dine_in = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dine_in");
            }
        }

        private string _Drive_Thru;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Drive_Thru
        {
            get
            {
                return _Drive_Thru;
            }
            set
            {
                this.ReportPropertyChanging("Drive_Thru");
                // Drive_Thru uses the same underscore naming in its report calls as in the
                // property name.
                _Drive_Thru = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Drive_Thru");
            }
        }

        private string _Delivery;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Delivery
        {
            get
            {
                return _Delivery;
            }
            set
            {
                this.ReportPropertyChanging("Delivery");
                // Delivery, like the other flag-like columns, accepts null, meaning no value
                // recorded.
                _Delivery = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Delivery");
            }
        }

        private string _Pizza;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Pizza
        {
            get
            {
                return _Pizza;
            }
            set
            {
                this.ReportPropertyChanging("Pizza");
                // Pizza follows the same nullable string pattern as the other service columns.
                _Pizza = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Pizza");
            }
        }

        private string _Format;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Format
        {
            get
            {
                return _Format;
            }
            set
            {
                this.ReportPropertyChanging("Format");
                // Format is the last mapped string; adding a property means repeating this report,
                // store, report sequence with its own name.
                _Format = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Format");
            }
        }

        #endregion
    }
}
