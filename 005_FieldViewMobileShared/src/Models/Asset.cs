/*
 * Asset extends Element with classification, identification, ownership, quantity and expiry
 * fields, and adds no logic of its own.
 */
namespace FieldViewMobile.Shared.Models
{
    public class Asset : Element
    {
        public long ElementClassificationID { get; set; }
        public string ElementModelNo { get; set; }
        public string DrawingNo { get; set; }
        public string Barcode { get; set; }
        public long OrganisationId { get; set; }
        public string ElementCode { get; set; }
        public int Quantity { get; set; }
        public long ResponsibleOrganisationID { get; set; }
        public string ResponsiblePersonID { get; set; }
        /// <summary>
        /// The expiry date is held as a string, not a date type, so the code that fills it decides
        /// the format.
        /// </summary>
        public string ExpiryDate { get; set; }
        public long DeviceRecordPoolDeviceID { get; set; }
        // Used to determine if an asset has images/comments:
        public int HasImage { get; set; }
        /// <summary>
        /// These are ints rather than bools, so callers compare them against numbers.
        /// </summary>
        public int HasComment { get; set; }
    }
}
