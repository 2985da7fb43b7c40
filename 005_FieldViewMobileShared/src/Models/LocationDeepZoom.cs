/*
 * Holds a deep-zoom image reference for an element, with validity flags, and gives it value
 * equality over element ID, image ID and URI.
 */
using System;

namespace FieldViewMobile.Shared.Models
{
    public class LocationDeepZoom
    {
        public long ProjectID { get; set; }
        public long ElementID { get; set; }
        public long ElementImageID { get; set; }

        public string DeepZoomURI { get; set; }

        public bool HasDeepZoomUri
        {
            get { return !String.IsNullOrEmpty(DeepZoomURI); }
        }

        public bool HasValidDeepZoom
        {
            get 
            {
                // An empty or null URI is never valid, even when no error is set.
                return HasDeepZoomUri && !HasError;
            }
        }

        public bool HasError { get; set; }

        public bool DrawingOnDevice { get; set; }

        public static bool operator ==(LocationDeepZoom a, LocationDeepZoom b)
        {
            // Reference equality first covers the same instance and both sides null.
            if ((object)a == (object)b)
            {
                return true;
            }

            // If one is null, but not the other, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            else
            {
                // ProjectID, HasError and DrawingOnDevice play no part in equality, so two records
                // differing only in them compare equal.
                return ((a.ElementID == b.ElementID) && (a.ElementImageID == b.ElementImageID) && (a.DeepZoomURI == b.DeepZoomURI));

            }
        }
        public static bool operator !=(LocationDeepZoom a, LocationDeepZoom b)
        {
            return !(a == b);
        }
        public override bool Equals(object obj)
        {
            return this == (LocationDeepZoom)obj;
        }
        public override int GetHashCode()
        {
            // Equal instances always share ElementID, so hashing it alone keeps hash codes
            // consistent with equality.
            return ElementID.GetHashCode();
        }
    }
}
