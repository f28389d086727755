/*
 * Holds one offer's display data for binding: id, store name, address, description, discount and
 * benefit text, a selection flag, the store's map position, the user's current location, and a
 * distance both as text and as a number. Every setter compares the new value with the stored one
 * and returns early when they match, so OnPropertyChanged runs only on a real change and bound
 * views are not refreshed by repeated assignments. No property is computed from another, so
 * DistanceToPlace and Distance have to be set separately by whoever fills the object.
 */
using QUALERIO.Mobile.Helpers;
using System;
using Xamarin.Essentials;
using Xamarin.Forms.Maps;

namespace QUALERIO.Mobile.ViewModels.Offers
{
    public class OfferViewModel : ObservableObject
    {
        private string _id;

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Ordinal comparison is case-sensitive and ignores culture, so changing "Main St"
                // to "main st" counts as a change and notifies, while two nulls count as equal and
                // clearing an Id that is already null raises nothing.
                if (string.Equals(_id, value, StringComparison.Ordinal))
                {
                    return;
                }
                _id = value;
                // The notification is raised only after the field is assigned, so a handler that
                // reads Id sees the new value.
                OnPropertyChanged(nameof(Id));
            }
        }

        private string _storeName;

        public string StoreName
        {
            get
            {
                return _storeName;
            }
            set
            {
                if (string.Equals(_storeName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _storeName = value;
                OnPropertyChanged(nameof(StoreName));
            }
        }

        private string _address;

        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                if (string.Equals(_address, value, StringComparison.Ordinal))
                {
                    return;
                }
                _address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        private string _description;

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private string _distanceToPlace;

        public string DistanceToPlace
        {
            get
            {
                return _distanceToPlace;
            }
            set
            {
                if (string.Equals(_distanceToPlace, value, StringComparison.Ordinal))
                {
                    return;
                }
                _distanceToPlace = value;
                OnPropertyChanged(nameof(DistanceToPlace));
            }
        }

        private string _discount;

        public string Discount
        {
            get
            {
                return _discount;
            }
            set
            {
                if (string.Equals(_discount, value, StringComparison.Ordinal))
                {
                    return;
                }
                _discount = value;
                OnPropertyChanged(nameof(Discount));
            }
        }

        private bool _isSelected;

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (_isSelected == value)
                {
                    return;
                }
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        private Location _currentLocation;

        public Location CurrentLocation
        {
            get
            {
                return _currentLocation;
            }
            set
            {
                // object.Equals accepts a null on either side, so assigning null when the field is
                // already null is skipped. Whether two separate Location instances with the same
                // coordinates count as equal depends on Location's own Equals.
                if (object.Equals(_currentLocation, value))
                {
                    return;
                }
                _currentLocation = value;
                OnPropertyChanged(nameof(CurrentLocation));
            }
        }

        private Position _storeLocation;

        public Position StoreLocation
        {
            get
            {
                return _storeLocation;
            }
            set
            {
                // Position is compared with its == operator, so a newly built Position with the
                // same latitude and longitude is treated as unchanged and raises nothing.
                if (_storeLocation == value)
                {
                    return;
                }
                _storeLocation = value;
                OnPropertyChanged(nameof(StoreLocation));
            }
        }

        private string _benefitType;

        public string BenefitType
        {
            get
            {
                return _benefitType;
            }
            set
            {
                if (string.Equals(_benefitType, value, StringComparison.Ordinal))
                {
                    return;
                }
                _benefitType = value;
                OnPropertyChanged(nameof(BenefitType));
            }
        }

        private double _distance;

        public double Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                // This is exact floating-point equality, so 1.0 and 1.0000001 differ and notify.
                // Because NaN never equals itself, assigning NaN notifies every time, even when
                // the field already holds NaN.
                if (_distance == value)
                {
                    return;
                }
                _distance = value;
                OnPropertyChanged(nameof(Distance));
            }
        }
    }
}
